using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// A common interface for all views used to assign <see cref="AccessPoint"/> to <see cref="PerimeterZone"/> as exitPoint.  
    /// </summary>
    public interface IPerimeterZoneExitAccessPointAssignView : IAssignView
    {
        /// <summary>
        /// Event handler which will be an <see cref="IPerimeterZoneExitAccessPointAssignViewEvents"/> instance. Concrete controller class should
        /// set this property.
        /// </summary>
        new IPerimeterZoneExitAccessPointAssignViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Lists the access points that can be chosen as exit points.
        /// </summary>
        void FillControls(AccessPoint[] accessPoints);
    }
}
