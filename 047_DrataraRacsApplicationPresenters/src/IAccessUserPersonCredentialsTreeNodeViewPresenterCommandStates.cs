/*
 * Adds one settable CommandState, for assigning a person credential, to the command states
 * inherited from the root tree node presenter.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Commands;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IAccessUserPersonCredentialsTreeNodeViewPresenterCommandStates : IRootTreeNodeViewPresenterCommandStates
    {
        CommandState AssignAccessUserPersonCredentialCommandState { get; set; }
    }
}
