/*
 * Adds a test command and a remote command execution to the shared list view events.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAutomationPointListViewEvents : IListViewEvents
    {
        void OnTestCommand();

        void OnExecuteRemoteCommand();
    }
}
