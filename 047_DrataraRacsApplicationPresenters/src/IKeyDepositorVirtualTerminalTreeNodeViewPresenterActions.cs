/*
 * Declares the actions for a key depositor terminal node. They mark the node as having children,
 * open the configuration synchronization dialog and open the dialog that sets the terminal clock.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IKeyDepositorVirtualTerminalTreeNodeViewPresenterActions
        : ITreeNodeViewPresenterActions
    {
        void SetNodeHasChildren();
        /// <summary>
        /// Returns a ConfigurationSynchronizationViewDialogResult from the StandardView common
        /// namespace.
        /// </summary>
        ConfigurationSynchronizationViewDialogResult ShowConfigurationSynchronizationDialogView();
        /// <summary>
        /// Returns an EditViewDialogResult, a different result type from the synchronization
        /// dialog's.
        /// </summary>
        EditViewDialogResult ShowSetClockDialogView();
    }
}
