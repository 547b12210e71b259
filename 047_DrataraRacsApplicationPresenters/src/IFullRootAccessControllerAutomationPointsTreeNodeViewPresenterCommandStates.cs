/*
 * Declares the command states for the full root automation points node. It combines the access
 * controller and root state sets and adds one state for creating a new group.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Presenters.TreeView.Common;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IFullRootAccessControllerAutomationPointsTreeNodeViewPresenterCommandStates
        : IRootAccessControllerAutomationPointsTreeNodeViewPresenterCommandStates
        , IRootTreeNodeViewPresenterCommandStates
    {
        /// <summary>
        /// Holds the CommandState of the add-new-group command.
        /// </summary>
        CommandState AddNewGroupCommandState { get; set; }
    }
}
