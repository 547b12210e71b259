/*
 * Events of the assigned access-door list view, adding only OnTestCommand to the base events.
 */
using Dratara.Application.Views.StandardView.Core;
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAccessControllerAccessDoorAssignedListViewEvents : IAssignedListViewEvents
    {
        void OnTestCommand();
    }
}
