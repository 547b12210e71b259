using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Application.Views.TreeView.Common
{
    /// <summary>
    /// The node view of a role in the administration tree.
    /// </summary>
    public interface IRoleTreeNodeView : ITreeNodeView
    {
        new IRoleTreeNodeViewEvents EventsHandler { get; set; }
    }
}
