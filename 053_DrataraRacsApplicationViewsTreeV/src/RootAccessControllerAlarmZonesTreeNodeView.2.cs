/*
 * Root node for access controller alarm zones. Beyond the base class, it only exposes the stored
 * handler under this node's own events interface.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootAccessControllerAlarmZonesTreeNodeView : RootTreeNodeView, IRootAccessControllerAlarmZonesTreeNodeView, IRootAccessControllerAlarmZonesTreeNodeViewEvents
    {
        public new IRootAccessControllerAlarmZonesTreeNodeViewEvents EventsHandler 
        { 
            // Throws on a stored handler of another type; null stays null.
            get => (IRootAccessControllerAlarmZonesTreeNodeViewEvents) base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public RootAccessControllerAlarmZonesTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }
    }
}
