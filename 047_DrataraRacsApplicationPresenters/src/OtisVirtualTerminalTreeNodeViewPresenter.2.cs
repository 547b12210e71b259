/*
 * Composes the virtual terminal node presenter from view binding, actions, command states and view
 * states, with one extra action for marking the node as having children.
 */
using Dratara.Application.Commands;
using Dratara.Application.Commands.System;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IOtisVirtualTerminalTreeNodeViewPresenter : ITreeNodeViewPresenter, IOtisVirtualTerminalTreeNodeViewPresenterActions, IOtisVirtualTerminalTreeNodeViewPresenterCommandStates, IOtisVirtualTerminalTreeNodeViewPresenterFSM
    {
        /// <summary>
        /// Hides the inherited View; implementers supply both members.
        /// </summary>
        new IOtisVirtualTerminalTreeNodeView View { get; set; }

        new TreeNodeData GetNodeData();
    }

    public interface IOtisVirtualTerminalTreeNodeViewPresenterActions : ITreeNodeViewPresenterActions
    {
        /// <summary>
        /// Takes no arguments and returns nothing, so any effect stays on the presenter's own node.
        /// </summary>
        void SetNodeHasChildren();
    }
}
