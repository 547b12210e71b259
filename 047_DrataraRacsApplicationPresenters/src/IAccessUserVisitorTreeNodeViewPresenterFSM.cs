/*
 * Adds two read-only states to the generic tree node state machine, one for credential assignment
 * and one for asset assignment.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IAccessUserVisitorTreeNodeViewPresenterFSM: ITreeNodeViewPresenterFSM
    {
        ITreeNodeViewState StateAssigningAccessCredentials { get; }
        ITreeNodeViewState StateAssigningAccessUserAssets { get; }
    }
}
