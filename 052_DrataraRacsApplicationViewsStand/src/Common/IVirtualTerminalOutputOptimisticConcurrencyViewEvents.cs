/*
 * Adds a test command to the optimistic concurrency and dialog callbacks of the virtual terminal
 * output conflict dialog.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IVirtualTerminalOutputOptimisticConcurrencyViewEvents : IOptimisticConcurrencyViewEvents, IDialogEvents
    {
        void OnTestCommand();
    }
}
