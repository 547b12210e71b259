/*
 * Declares the root-node presenter for the main board control commands branch, and a separate
 * command-state contract that adds an assign state to the inherited root states.
 */
using Dratara.Application.Commands;
using Dratara.Application.Commands.System;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;


namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IMainBoardControlCommandsTreeNodeViewPresenter : IRootTreeNodeViewPresenter
    {
        /// <summary>
        /// Hides the inherited View with the control-commands view type.
        /// </summary>
        new IMainBoardControlCommandsTreeNodeView View { get; set; }
        new TreeNodeData GetNodeData();
    }

    /// <summary>
    /// The presenter interface above does not inherit this one, so a presenter exposes the extra
    /// state only by implementing both.
    /// </summary>
    public interface IMainBoardControlCommandsTreeNodeViewPresenterCommandStates : IRootTreeNodeViewPresenterCommandStates
    {
        CommandState AssignControlCommandCommandState { get; set; }
    }
}
