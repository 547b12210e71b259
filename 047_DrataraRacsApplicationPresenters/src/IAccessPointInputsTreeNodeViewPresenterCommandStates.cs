/*
 * Adds a settable command state for assigning an input to the core root node command states.
 */
using Dratara.Application.Commands;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IAccessPointInputsTreeNodeViewPresenterCommandStates : 
                            Dratara.Application.Presenters.TreeView.Core.IRootTreeNodeViewPresenterCommandStates
    {
        CommandState AssignInputCommandState { get; set; }
    }
}
