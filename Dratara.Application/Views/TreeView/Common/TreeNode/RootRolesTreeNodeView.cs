using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Application.Views.TreeView.Common.TreeNode
{
    /// <summary>
    /// The node view of the roles folder in the administration tree.
    /// </summary>
    public class RootRolesTreeNodeView : RootTreeNodeView, IRootRolesTreeNodeView, IRootRolesTreeNodeViewEvents
    {
        public RootRolesTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        public new IRootRolesTreeNodeViewEvents EventsHandler
        {
            get => (IRootRolesTreeNodeViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }
    }
}
