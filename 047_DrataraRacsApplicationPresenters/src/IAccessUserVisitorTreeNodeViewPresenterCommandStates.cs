/*
 * Adds four settable CommandState properties to the generic tree node command states: assigning
 * credentials, assigning assets, printing the user card, and finding the user.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Commands;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IAccessUserVisitorTreeNodeViewPresenterCommandStates : ITreeNodeViewPresenterCommandStates
    {
        CommandState AssignAccessCredentialsCommandState { get; set; }
        CommandState AssignAccessUserAssetsCommandState { get; set; }
        CommandState PrintUserCardCommandState { get; set; }
        CommandState FindUserCommandState { get; set; }
    }
}
