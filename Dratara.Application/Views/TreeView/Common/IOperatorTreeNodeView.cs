using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Application.Views.TreeView.Common
{
    /// <summary>
    /// The node view of an operator in the administration tree.
    /// </summary>
    public interface IOperatorTreeNodeView : ITreeNodeView
    {
        new IOperatorTreeNodeViewEvents EventsHandler { get; set; }
    }
}
