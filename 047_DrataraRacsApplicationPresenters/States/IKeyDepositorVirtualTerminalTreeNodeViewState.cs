using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// A state of the presenter of the key depositor virtual terminal node.
    /// </summary>
    public interface IKeyDepositorVirtualTerminalTreeNodeViewState : ITreeNodeViewState, IKeyDepositorVirtualTerminalTreeNodeViewEvents
    {
    }
}
