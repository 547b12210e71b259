/*
 * Contract for a list view of access doors already assigned, filled from an array through
 * FillControls, with typed events.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAccessControllerAccessDoorAssignedListView : IAssignedListView
    {
        new IAccessControllerAccessDoorAssignedListViewEvents EventsHandler { get; set; }
        void FillControls(AccessDoor[] accessDoorLists);
    }
}
