using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// What the states of the asset return control zone node ask its presenter to do.
    /// </summary>
    public interface IAssetReturnControlZoneTreeNodeViewPresenterActions : ITreeNodeViewPresenterActions
    {
    }
}
