/*
 * Declares the callbacks of the function key concurrency dialog. It adds only OnTestCommand to the
 * optimistic concurrency, dialog and base view events.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// IAlarmZoneFunctionKeyOptimisticConcurrencyViewEvents interface.
    /// </summary>
    public interface IAlarmZoneFunctionKeyOptimisticConcurrencyViewEvents : IOptimisticConcurrencyViewEvents, IDialogEvents, IBaseViewEvents
    {
        void OnTestCommand();
    }
}
