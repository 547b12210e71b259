/*
 * Adds a test command to the assigned-list and view callbacks of the exit access point list.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IVisitZoneExitAccessPointAssignedListViewEvents : IAssignedListViewEvents, IViewEvents
    {
        void OnTestCommand();
    }
}
