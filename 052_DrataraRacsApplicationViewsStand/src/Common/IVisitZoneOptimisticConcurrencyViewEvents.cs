/*
 * Adds a test command to the optimistic concurrency and dialog callbacks of the visit zone
 * conflict dialog.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IVisitZoneOptimisticConcurrencyViewEvents : IOptimisticConcurrencyViewEvents, IDialogEvents
    {
        void OnTestCommand();
    }
}
