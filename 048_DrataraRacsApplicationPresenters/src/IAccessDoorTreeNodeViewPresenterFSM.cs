/*
 * Declares the same three CommandState properties as the door command-states interface, instead of
 * adding new ITreeNodeViewState members.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    public interface IAccessDoorTreeNodeViewPresenterFSM : ITreeNodeViewPresenterFSM
    {
        CommandState RemoteCommandState { get; set; }

        CommandState ShowAllowedUsersCommandState { get; set; }

        CommandState ShowAllowedCredentialsCommandState { get; set; }
    }
}
