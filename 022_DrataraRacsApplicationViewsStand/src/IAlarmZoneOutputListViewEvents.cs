/*
 * Callbacks from the alarm zone output list: shared list events plus a test command.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Views.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAlarmZoneOutputListViewEvents : IListViewEvents, IViewEvents, IBaseViewEvents
    {
        void OnTestCommand();
    }
}
