using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Common interface for all views used to list assigned <see cref="AccessPoint"/>s. 
    /// </summary>
    public interface IPerimeterZoneInternalAccessPointAssignedListView : IAssignedListView
    {
        /// <summary>
        /// Event handler which will be an <see cref="IPerimeterZoneInternalAccessPointAssignedListViewEvents"/> instance. Concrete controller class should
        /// set this property.
        /// </summary>
        new IPerimeterZoneInternalAccessPointAssignedListViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Lists the access points already assigned as internal points.
        /// </summary>
        void FillControls(AccessPoint[] accessPoints);
    }
}
