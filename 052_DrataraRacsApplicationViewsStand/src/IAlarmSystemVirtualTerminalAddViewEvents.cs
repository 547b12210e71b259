/*
 * Add view callbacks for adding a virtual terminal, with one added test command.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAlarmSystemVirtualTerminalAddViewEvents : IAddViewEvents
    {
        void OnTestCommand();
    }
}
