using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// The states of the commands of the integra virtual terminal node.
    /// </summary>
    public interface IIntegraVirtualTerminalTreeNodeViewPresenterCommandStates : ITreeNodeViewPresenterCommandStates
    {
    }
}
