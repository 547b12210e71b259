/*
 * Access point list callbacks, adding test and remote command actions to the shared list events.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAccessPointListViewEvents : IListViewEvents
    {
        void OnTestCommand();

        void OnExecuteRemoteCommand();
    }
}
