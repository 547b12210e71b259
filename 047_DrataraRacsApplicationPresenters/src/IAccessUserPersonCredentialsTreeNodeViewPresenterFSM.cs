/*
 * Extends the root node state machine with one read-only state for assigning person credentials.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IAccessUserPersonCredentialsTreeNodeViewPresenterFSM: IRootTreeNodeViewPresenterFSM
    {
        IRootTreeNodeViewState StateAssigningAccessUserPersonCredentials { get; }
    }
}
