using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// A common interface for all views used to assign <see cref="AccessPoint"/> to <see cref="PerimeterZone"/> as internalPoint.  
    /// </summary>
    public interface IPerimeterZoneInternalAccessPointAssignView : IAssignView
    {
        /// <summary>
        /// Event handler which will be an <see cref="IPerimeterZoneInternalAccessPointAssignViewEvents"/> instance. Concrete controller class should
        /// set this property.
        /// </summary>
        new IPerimeterZoneInternalAccessPointAssignViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Lists the access points that can be chosen as internal points.
        /// </summary>
        void FillControls(AccessPoint[] accessPoints);
    }
}
