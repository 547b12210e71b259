/*
 * Adds one read-only state for credential assignment to the generic tree node state machine.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IAccessUserAssetTreeNodeViewPresenterFSM: ITreeNodeViewPresenterFSM
    {
        ITreeNodeViewState StateAssigningAccessCredentials { get; }
    }
}
