/*
 * Adds a read-only root node state for assigning access doors to the core root node state machine.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IAccessPointDoorsTreeNodeViewPresenterFSM : 
                                  Dratara.Application.Presenters.TreeView.Core.IRootTreeNodeViewPresenterFSM
    {
        Dratara.Application.Presenters.TreeView.Core.IRootTreeNodeViewState StateAssigningAccessDoors { get;}
    }
}
