using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// The states of the presenter of the cctv device channel node.
    /// </summary>
    public interface ICctvDeviceChannelTreeNodeViewPresenterFSM : ITreeNodeViewPresenterFSM
    {
    }
}
