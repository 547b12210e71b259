using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Application.Presenters.TreeView.Core
{
    /// <summary>
    /// A state of the presenter of a node showing an assignment: open and remove the assignment.
    /// </summary>
    public interface ITreeNodeAssignViewState : IBaseTreeNodeViewState, ITreeNodeAssignViewEvents
    {
    }
}
