using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Application.Views.TreeView.Common
{
    /// <summary>
    /// The node view of a role assigned to an operator in the administration tree.
    /// </summary>
    public interface IOperatorRoleTreeNodeAssignView : ITreeNodeAssignView
    {
        new IOperatorRoleTreeNodeAssignViewEvents EventsHandler { get; set; }
    }
}
