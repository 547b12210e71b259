/*
 * Adds three settable CommandState properties to the generic tree node command states: assigning
 * credentials, showing allowed users, and finding the user.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Commands;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IAccessUserAssetTreeNodeViewPresenterCommandStates : ITreeNodeViewPresenterCommandStates
    {
        CommandState AssignAccessCredentialsCommandState { get; set; }
        CommandState ShowAllowedUsersCommandState { get; set; }
        CommandState FindUserCommandState { get; set; }
    }
}
