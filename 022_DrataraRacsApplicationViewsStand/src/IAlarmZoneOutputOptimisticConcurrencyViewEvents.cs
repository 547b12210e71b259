/*
 * Callbacks from the alarm zone output conflict dialog: inherited concurrency and dialog events
 * plus a test command.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAlarmZoneOutputOptimisticConcurrencyViewEvents : IOptimisticConcurrencyViewEvents, IDialogEvents, IBaseViewEvents
    {
        void OnTestCommand();
    }
}
