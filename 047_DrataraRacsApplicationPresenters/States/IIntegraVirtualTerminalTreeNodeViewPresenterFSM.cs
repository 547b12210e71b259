using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// The states of the presenter of the integra virtual terminal node.
    /// </summary>
    public interface IIntegraVirtualTerminalTreeNodeViewPresenterFSM : ITreeNodeViewPresenterFSM
    {
    }
}
