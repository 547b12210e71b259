/*
 * Root node view for port master groups whose only addition is an events handler property narrowed
 * to its own events interface.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootPortMasterGroupsTreeNodeView : RootTreeNodeView, IRootPortMasterGroupsTreeNodeView, IRootPortMasterGroupsTreeNodeViewEvents
    {
        public RootPortMasterGroupsTreeNodeView(ITreeView treeView) : base(treeView) { }
        public new IRootPortMasterGroupsTreeNodeViewEvents EventsHandler
        {
            // Null passes through the cast unchanged.
            get => (IRootPortMasterGroupsTreeNodeViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }
    }
}
