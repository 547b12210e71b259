/*
 * Adds a settable command state for adding an access door to the core tree node command states.
 */
using Dratara.Application.Commands;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IAccessDoorGroupTreeNodeViewPresenterCommandStates : 
                                    Dratara.Application.Presenters.TreeView.Core.ITreeNodeViewPresenterCommandStates
    {
        CommandState AddingAccessDoorCommandState { get; set; }
    }
}
