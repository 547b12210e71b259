/*
 * Callbacks from the alarm zone conflict dialog: inherited concurrency and dialog events plus a
 * test command.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Views.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAlarmZoneOptimisticConcurrencyViewEvents : IOptimisticConcurrencyViewEvents, IDialogEvents, IBaseViewEvents
    {
        void OnTestCommand();
    }
}
