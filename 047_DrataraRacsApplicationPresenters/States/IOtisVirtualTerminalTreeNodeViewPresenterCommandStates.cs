using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// The states of the commands of the otis virtual terminal node.
    /// </summary>
    public interface IOtisVirtualTerminalTreeNodeViewPresenterCommandStates : ITreeNodeViewPresenterCommandStates
    {
    }
}
