/*
 * Adds two settable command states, one for assigning access rights and one for assigning an
 * access credential, to the core tree node command states.
 */
using Dratara.Application.Commands;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IAccessRightsGroupTreeNodeViewPresenterCommandStates : 
                                Dratara.Application.Presenters.TreeView.Core.ITreeNodeViewPresenterCommandStates
    {
        CommandState AssignAccessRightsCommandState { get; set; }
        CommandState AssignAccessCredentialCommandState { get; set; }
    }
}
