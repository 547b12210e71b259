using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// The states of the presenter of the otis virtual terminal node.
    /// </summary>
    public interface IOtisVirtualTerminalTreeNodeViewPresenterFSM : ITreeNodeViewPresenterFSM
    {
    }
}
