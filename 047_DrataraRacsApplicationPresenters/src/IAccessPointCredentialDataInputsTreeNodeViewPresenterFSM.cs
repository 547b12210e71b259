/*
 * Adds a read-only root node state for assigning credential data inputs to the core root node
 * state machine.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IAccessPointCredentialDataInputsTreeNodeViewPresenterFSM : 
                                     Dratara.Application.Presenters.TreeView.Core.IRootTreeNodeViewPresenterFSM
    {
        Dratara.Application.Presenters.TreeView.Core.IRootTreeNodeViewState StateAssigningCredentialDataInputs { get;}
    }
}
