using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// The states of the presenter of the key depositor virtual terminals node.
    /// </summary>
    public interface IKeyDepositorVirtualTerminalsTreeNodeViewPresenterFSM : ITreeNodeViewPresenterFSM
    {
    }
}
