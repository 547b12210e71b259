/*
 * Declares the list of access points assigned to a global access zone; it adds only a typed event
 * receiver and FillControls to the base view.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IGlobalAccessZoneAccessPointAssignedListView : IAssignedListView
    {
        IGlobalAccessZoneAccessPointAssignedListViewEvents EventsHandler { get; set; }
        void FillControls(AccessPoint[] accessUserPoints);
    }
}
