/*
 * Declares the root-node presenter for the main board outputs branch, and a command-state contract
 * that adds an assign-output state.
 */
using Dratara.Application.Commands;
using Dratara.Application.Commands.System;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IMainBoardOutputsTreeNodeViewPresenter : IRootTreeNodeViewPresenter
    {
        new IMainBoardOutputsTreeNodeView View { get; set; }
        new TreeNodeData GetNodeData();
    }

    /// <summary>
    /// Kept apart from the presenter interface above, so a presenter exposes this state only by
    /// implementing both.
    /// </summary>
    public interface IMainBoardOutputsTreeNodeViewPresenterCommandStates : IRootTreeNodeViewPresenterCommandStates
    {
        CommandState AssignOutputCommandState { get; set; }
    }
}
