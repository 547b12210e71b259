/*
 * Adds three door command states to the base set: remote commands, showing allowed users and
 * showing allowed credentials.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    public interface IAccessDoorTreeNodeViewPresenterCommandStates : ITreeNodeViewPresenterCommandStates
    {
        CommandState RemoteCommandState { get; set; }

        CommandState ShowAllowedUsersCommandState { get; set; }

        CommandState ShowAllowedCredentialsCommandState { get; set; }
    }
}
