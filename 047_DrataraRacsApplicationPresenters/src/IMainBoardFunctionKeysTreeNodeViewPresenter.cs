/*
 * Declares the root-node presenter for the main board function keys branch, and a separate
 * command-state contract that carries an assign-input state.
 */
using Dratara.Application.Commands;
using Dratara.Application.Commands.System;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IMainBoardFunctionKeysTreeNodeViewPresenter : IRootTreeNodeViewPresenter
    {
        new IMainBoardFunctionKeysTreeNodeView View { get; set; }
        new TreeNodeData GetNodeData();
    }

    public interface IMainBoardFunctionKeysTreeNodeViewPresenterCommandStates : IRootTreeNodeViewPresenterCommandStates
    {
        /// <summary>
        /// Uses the same name as the inputs branch contract, so one implicit property could satisfy
        /// both interfaces.
        /// </summary>
        CommandState AssignInputCommandState { get; set; }
    }
}
