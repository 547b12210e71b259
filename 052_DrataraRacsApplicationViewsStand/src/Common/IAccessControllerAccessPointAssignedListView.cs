/*
 * Contract for a list view of access points already assigned, filled from an array through
 * FillControls, with typed events.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAccessControllerAccessPointAssignedListView : IAssignedListView
    {
        new IAccessControllerAccessPointAssignedListViewEvents EventsHandler { get; set; }
        void FillControls(AccessPoint[] accessPointLists);
    }
}
