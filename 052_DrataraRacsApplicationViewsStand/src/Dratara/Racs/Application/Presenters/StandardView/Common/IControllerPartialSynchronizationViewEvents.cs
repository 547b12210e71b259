/*
 * Callbacks from the partial synchronization dialog: cancel, a change of the focused grid row, and
 * the synchronize command.
 */
using Dratara.Application.Views.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    public interface IControllerPartialSynchronizationViewEvents : IDialogEvents
    {
        void OnCancelCommand();
        void OnFocusedRowChanged();
        void OnSynchronizeCommand();
    }
}
