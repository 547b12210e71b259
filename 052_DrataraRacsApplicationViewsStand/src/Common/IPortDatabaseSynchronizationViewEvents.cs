/*
 * Synchronization dialog callbacks: the base dialog events plus start, abort, select and unselect
 * all, cancel, and saving or restoring the grid layout.
 */
using Dratara.Application.Views.Core;
namespace Dratara.Racs.Application.Views.StandardView.Common {
	public interface IPortDatabaseSynchronizationViewEvents : IDialogEvents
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
