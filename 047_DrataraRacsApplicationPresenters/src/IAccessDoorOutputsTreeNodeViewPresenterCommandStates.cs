/*
 * Adds a settable command state for assigning an output to the core root node command states.
 */
using Dratara.Application.Commands;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IAccessDoorOutputsTreeNodeViewPresenterCommandStates : 
                            Dratara.Application.Presenters.TreeView.Core.IRootTreeNodeViewPresenterCommandStates
    {
        CommandState AssignOutputCommandState { get; set; }
    }
}
