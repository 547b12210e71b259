/*
 * Extends the root node state machine with one read-only IRootTreeNodeViewState property for the
 * assigning step.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IAccessUserAssetCredentialsTreeNodeViewPresenterFSM: IRootTreeNodeViewPresenterFSM
    {
        IRootTreeNodeViewState StateAssigningAccessUserAssetCredentials { get; }
    }
}
