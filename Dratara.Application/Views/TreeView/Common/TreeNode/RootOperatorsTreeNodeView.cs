using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Application.Views.TreeView.Common.TreeNode
{
    /// <summary>
    /// The node view of the operators folder in the administration tree.
    /// </summary>
    public class RootOperatorsTreeNodeView : RootTreeNodeView, IRootOperatorsTreeNodeView, IRootOperatorsTreeNodeViewEvents
    {
        public RootOperatorsTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        public new IRootOperatorsTreeNodeViewEvents EventsHandler
        {
            get => (IRootOperatorsTreeNodeViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }
    }
}
