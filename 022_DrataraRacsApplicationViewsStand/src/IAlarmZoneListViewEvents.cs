/*
 * Callbacks the alarm zone list view raises: the shared list events plus test and remote-command
 * requests.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Views.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAlarmZoneListViewEvents : IListViewEvents, IViewEvents, IBaseViewEvents
    {
        void OnTestCommand();

        void OnExecuteRemoteCommand();
    }
}
