/*
 * Declares the callbacks of the input concurrency dialog. It adds only OnTestCommand to the
 * optimistic concurrency, dialog and base view events.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// IAlarmZoneInputOptimisticConcurrencyViewEvents interface.
    /// </summary>
    public interface IAlarmZoneInputOptimisticConcurrencyViewEvents : IOptimisticConcurrencyViewEvents, IDialogEvents, IBaseViewEvents
    {
        void OnTestCommand();
    }
}
