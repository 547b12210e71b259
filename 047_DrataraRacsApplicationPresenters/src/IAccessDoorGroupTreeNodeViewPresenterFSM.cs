/*
 * Adds a read-only door-adding state to the core tree node state machine.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IAccessDoorGroupTreeNodeViewPresenterFSM : 
                                     Dratara.Application.Presenters.TreeView.Core.ITreeNodeViewPresenterFSM
    {
        Dratara.Application.Presenters.TreeView.Core.ITreeNodeViewState StateAddingDoor { get; }
    }
}
