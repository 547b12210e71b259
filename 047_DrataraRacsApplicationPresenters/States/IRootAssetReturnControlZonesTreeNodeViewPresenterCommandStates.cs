using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// The states of the commands of the root asset return control zones node.
    /// </summary>
    public interface IRootAssetReturnControlZonesTreeNodeViewPresenterCommandStates : IRootTreeNodeViewPresenterCommandStates
    {
    }
}
