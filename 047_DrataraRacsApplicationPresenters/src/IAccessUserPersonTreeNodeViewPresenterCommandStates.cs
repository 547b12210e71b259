/*
 * Adds six settable CommandState properties to the generic tree node command states. They cover
 * assigning credentials, assigning assets, the online edit and online delete commands, printing
 * the user card, and finding the user.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Commands;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IAccessUserPersonTreeNodeViewPresenterCommandStates : ITreeNodeViewPresenterCommandStates
    {
        CommandState AssignAccessCredentialsCommandState { get; set; }
        CommandState AssignAccessUserAssetsCommandState { get; set; }
        CommandState ShowPersonOnlineEditCommandState { get; set; }
        CommandState ShowPersonOnlineDeleteCommandState { get; set; }
        CommandState PrintUserCardCommandState { get; set; }
        CommandState FindUserCommandState { get; set; }
    }
}
