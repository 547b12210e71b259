/*
 * Declares the assign view that offers access points to a global access zone, given as an array to
 * FillControls.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IGlobalAccessZoneAccessPointAssignView : IAssignView
    {
        IGlobalAccessZoneAccessPointAssignViewEvents EventsHandler { get; set; }
        void FillControls(AccessPoint[] accessPoints);
    }
}
