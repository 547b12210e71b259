/*
 * Adds a settable command state for assigning a door to the core root node command states.
 */
using Dratara.Application.Commands;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IAccessPointDoorsTreeNodeViewPresenterCommandStates : 
                                Dratara.Application.Presenters.TreeView.Core.IRootTreeNodeViewPresenterCommandStates
    {
        CommandState AssignDoorCommandState { get; set; }
    }
}
