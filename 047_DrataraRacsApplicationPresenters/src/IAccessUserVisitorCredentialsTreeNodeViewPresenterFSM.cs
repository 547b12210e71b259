/*
 * Extends the root node state machine with one read-only state for assigning visitor credentials.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IAccessUserVisitorCredentialsTreeNodeViewPresenterFSM: IRootTreeNodeViewPresenterFSM
    {
        IRootTreeNodeViewState StateAssigningAccessUserVisitorCredentials { get; }
    }
}
