/*
 * Declares the presenter for a key depositor virtual terminal node. It merges the base presenter
 * with the terminal's actions, command states and state machine. It also narrows View and adds a
 * way to read node data.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IKeyDepositorVirtualTerminalTreeNodeViewPresenter
        : ITreeNodeViewPresenter, IKeyDepositorVirtualTerminalTreeNodeViewPresenterActions, IKeyDepositorVirtualTerminalTreeNodeViewPresenterCommandStates, IKeyDepositorVirtualTerminalTreeNodeViewPresenterFSM
    {
        /// <summary>
        /// Hides the base View with the key depositor terminal view type.
        /// </summary>
        new IKeyDepositorVirtualTerminalTreeNodeView View { get; set; }

        /// <summary>
        /// Returns the TreeNodeData that describes the terminal node.
        /// </summary>
        TreeNodeData GetNodeData();
    }
}
