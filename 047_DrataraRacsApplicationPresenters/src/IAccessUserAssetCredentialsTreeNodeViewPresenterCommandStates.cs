/*
 * Adds one settable CommandState, for the assign command, to the command states that every root
 * tree node presenter already carries.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Commands;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IAccessUserAssetCredentialsTreeNodeViewPresenterCommandStates : IRootTreeNodeViewPresenterCommandStates
    {
        CommandState AssignAccessUserAssetCredentialCommandState { get; set; }
    }
}
