/*
 * Adds three read-only states to the generic tree node state machine, one for each add flow:
 * person, visitors and asset.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IAccessUserGroupTreeNodeViewPresenterFSM: ITreeNodeViewPresenterFSM
    {
        ITreeNodeViewState StateAddingPerson { get; }
        ITreeNodeViewState StateAddingVisitors { get; }
        ITreeNodeViewState StateAddingAsset { get; }
    }
}
