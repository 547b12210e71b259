/*
 * Adds four settable command states for an access rights node: assigning rights, removing them
 * from a group, and assigning a credential or a user person.
 */
using Dratara.Application.Commands;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IAccessRightsTreeNodeViewPresenterCommandStates : 
                                    Dratara.Application.Presenters.TreeView.Core.ITreeNodeViewPresenterCommandStates
    {
        CommandState AssignAccessRightsCommandState { get; set; }
        CommandState RemoveRightsFromGroupCommandState { get; set; }
        CommandState AssignAccessCredentialCommandState { get; set; }
        CommandState AssignAccessUserPersonCommandState { get; set; }
    }
}
