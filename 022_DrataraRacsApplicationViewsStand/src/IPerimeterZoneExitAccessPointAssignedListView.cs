using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Common interface for all views used to list assigned <see cref="AccessPoint"/>s. 
    /// </summary>
    public interface IPerimeterZoneExitAccessPointAssignedListView : IAssignedListView
    {
        /// <summary>
        /// Event handler which will be an <see cref="IPerimeterZoneExitAccessPointAssignedListViewEvents"/> instance. Concrete controller class should
        /// set this property.
        /// </summary>
        new IPerimeterZoneExitAccessPointAssignedListViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Lists the access points already assigned as exit points.
        /// </summary>
        void FillControls(AccessPoint[] accessPoints);
    }
}
