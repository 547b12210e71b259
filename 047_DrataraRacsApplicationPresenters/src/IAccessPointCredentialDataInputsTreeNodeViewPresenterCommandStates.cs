/*
 * Adds a settable command state for assigning credential data inputs to the core root node command
 * states.
 */
using Dratara.Application.Commands;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IAccessPointCredentialDataInputsTreeNodeViewPresenterCommandStates : 
                            Dratara.Application.Presenters.TreeView.Core.IRootTreeNodeViewPresenterCommandStates
    {
        CommandState AssignCredentialDataInputsCommandState { get; set; }
    }
}
