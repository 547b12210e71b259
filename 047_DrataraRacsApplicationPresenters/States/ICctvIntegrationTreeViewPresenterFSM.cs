using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// The states of the presenter of the cctv integration tree.
    /// </summary>
    public interface ICctvIntegrationTreeViewPresenterFSM : ITreeViewPresenterFSM
    {
    }
}
