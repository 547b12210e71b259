using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Common;

namespace Dratara.Application.Presenters.TreeView.Common
{
    /// <summary>
    /// A state of an operator's node: the node's states and the role and password commands.
    /// </summary>
    public interface IOperatorTreeNodeViewState : ITreeNodeViewState, IOperatorTreeNodeViewEvents
    {
    }
}
