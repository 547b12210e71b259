using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// A state of the presenter of the asset return control zone access points node.
    /// </summary>
    public interface IAssetReturnControlZoneAccessPointsTreeNodeViewState : IRootTreeNodeViewState, IAssetReturnControlZoneAccessPointsTreeNodeViewEvents
    {
    }
}
