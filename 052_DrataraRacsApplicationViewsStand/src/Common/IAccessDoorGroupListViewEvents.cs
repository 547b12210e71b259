/*
 * Door group list callbacks: the shared list events plus a test action and a remote command
 * action.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAccessDoorGroupListViewEvents : IListViewEvents
    {
        void OnTestCommand();

        void OnExecuteRemoteCommand();
    }
}
