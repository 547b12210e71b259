using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// The states of the presenter of the root asset return control zones node.
    /// </summary>
    public interface IRootAssetReturnControlZonesTreeNodeViewPresenterFSM : IRootTreeNodeViewPresenterFSM
    {
    }
}
