using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// A common interface for all views used to assign <see cref="AccessPoint"/> to <see cref="PerimeterZone"/> as entryPoint.  
    /// </summary>
    public interface IPerimeterZoneEntryAccessPointAssignView : IAssignView
    {
        /// <summary>
        /// Event handler which will be an <see cref="IPerimeterZoneEntryAccessPointAssignViewEvents"/> instance. Concrete controller class should
        /// set this property.
        /// </summary>
        new IPerimeterZoneEntryAccessPointAssignViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Lists the access points that can be chosen as entry points.
        /// </summary>
        void FillControls(AccessPoint[] accessPoints);
    }
}
