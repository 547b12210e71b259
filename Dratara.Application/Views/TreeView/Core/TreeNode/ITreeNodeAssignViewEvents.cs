namespace Dratara.Application.Views.TreeView.Core.TreeNode
{
    /// <summary>
    /// Events of a node that shows an assignment (an object assigned to its parent node's object).
    /// </summary>
    public interface ITreeNodeAssignViewEvents : IBaseTreeNodeViewEvents
    {
        void OnRemoveAssignCommand();
    }
}
