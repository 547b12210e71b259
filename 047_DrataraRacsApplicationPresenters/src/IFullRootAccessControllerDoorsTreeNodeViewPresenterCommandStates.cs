/*
 * Declares the command states for the full root doors node. It joins the doors and root state
 * sets. It adds states for adding a group and for showing the entry creator.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Presenters.TreeView.Common;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IFullRootAccessControllerDoorsTreeNodeViewPresenterCommandStates :
        IRootAccessControllerDoorsTreeNodeViewPresenterCommandStates
        , IRootTreeNodeViewPresenterCommandStates
    {
        /// <summary>
        /// Declared here separately from the property of the same name on the automation points
        /// variant.
        /// </summary>
        CommandState AddNewGroupCommandState { get; set; }
        /// <summary>
        /// Controls the command that shows the entry creator.
        /// </summary>
        CommandState ShowEntryCreatorCommandState { get; set; }
    }
}
