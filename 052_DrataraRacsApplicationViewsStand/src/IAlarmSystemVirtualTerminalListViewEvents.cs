/*
 * List view callbacks for virtual terminals: a test command, and requests to open the zones editor
 * or the terminal initialize view.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAlarmSystemVirtualTerminalListViewEvents : IListViewEvents
    {
        void OnTestCommand();

        void OnShowTerminalZonesEditViewCommand();

        void OnShowTerminalInitializeViewCommand();
    }
}
