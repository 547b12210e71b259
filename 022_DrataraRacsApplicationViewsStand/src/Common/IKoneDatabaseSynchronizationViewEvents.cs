/*
 * Lists the synchronization dialog's callbacks, on top of IDialogEvents, for starting, aborting,
 * selecting all or none, cancelling, and saving or restoring the grid layout.
 */
using Dratara.Application.Views.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IKoneDatabaseSynchronizationViewEvents : IDialogEvents
    {
        void OnStartSynchronization();

        void OnAbort();

        void OnSelectAll();

        void OnUnselectAll();

        void OnCancelCommand();

        void OnSaveLayoutCommand();

        void OnRestoreLayoutCommand();
    }
}
