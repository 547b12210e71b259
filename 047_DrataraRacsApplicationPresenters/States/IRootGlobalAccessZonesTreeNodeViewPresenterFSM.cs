using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// The states of the presenter of the root global access zones node.
    /// </summary>
    public interface IRootGlobalAccessZonesTreeNodeViewPresenterFSM : IRootTreeNodeViewPresenterFSM
    {
    }
}
