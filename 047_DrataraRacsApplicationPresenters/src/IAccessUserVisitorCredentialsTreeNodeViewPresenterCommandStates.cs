/*
 * Adds one settable CommandState, AssignAccessUserPersonCredentialCommandState, to the root node
 * command states of this visitor credentials node.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Commands;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IAccessUserVisitorCredentialsTreeNodeViewPresenterCommandStates : IRootTreeNodeViewPresenterCommandStates
    {
        CommandState AssignAccessUserPersonCredentialCommandState { get; set; }
    }
}
