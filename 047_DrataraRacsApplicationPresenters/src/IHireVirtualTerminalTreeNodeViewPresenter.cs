/*
 * Declares the presenter for a Hire virtual terminal node. It combines the base presenter with the
 * terminal's own actions, command states and state machine. It also narrows View and adds a way to
 * read node data.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IHireVirtualTerminalTreeNodeViewPresenter
        : ITreeNodeViewPresenter, IHireVirtualTerminalTreeNodeViewPresenterActions, IHireVirtualTerminalTreeNodeViewPresenterCommandStates, IHireVirtualTerminalTreeNodeViewPresenterFSM
    {
        /// <summary>
        /// Hides the base View with the Hire virtual terminal view type.
        /// </summary>
        new IHireVirtualTerminalTreeNodeView View { get; set; }

        TreeNodeData GetNodeData();
    }
}
