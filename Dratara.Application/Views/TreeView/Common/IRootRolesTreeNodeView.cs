using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Application.Views.TreeView.Common
{
    /// <summary>
    /// The node view of the roles folder in the administration tree.
    /// </summary>
    public interface IRootRolesTreeNodeView : IRootTreeNodeView
    {
        new IRootRolesTreeNodeViewEvents EventsHandler { get; set; }
    }
}
