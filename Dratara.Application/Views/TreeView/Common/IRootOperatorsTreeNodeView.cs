using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Application.Views.TreeView.Common
{
    /// <summary>
    /// The node view of the operators folder in the administration tree.
    /// </summary>
    public interface IRootOperatorsTreeNodeView : IRootTreeNodeView
    {
        new IRootOperatorsTreeNodeViewEvents EventsHandler { get; set; }
    }
}
