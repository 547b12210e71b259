/*
 * Adds a settable command state for assigning a control command to the core root node command
 * states.
 */
using Dratara.Application.Commands;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IAccessDoorControlCommandsTreeNodeViewPresenterCommandStates : 
                            Dratara.Application.Presenters.TreeView.Core.IRootTreeNodeViewPresenterCommandStates
    {
       CommandState AssignControlCommandCommandState { get; set; }
    }
}
