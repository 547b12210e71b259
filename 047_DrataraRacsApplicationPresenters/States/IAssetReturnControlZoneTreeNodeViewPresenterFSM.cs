using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// The states of the presenter of the asset return control zone node.
    /// </summary>
    public interface IAssetReturnControlZoneTreeNodeViewPresenterFSM : ITreeNodeViewPresenterFSM
    {
    }
}
