using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// A state of the presenter of the integra virtual terminal node.
    /// </summary>
    public interface IIntegraVirtualTerminalTreeNodeViewState : ITreeNodeViewState
    {
    }
}
