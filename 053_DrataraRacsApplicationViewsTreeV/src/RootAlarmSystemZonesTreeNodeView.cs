/*
 * An alarm system zones root derived from RootAlarmSystemObjectsTreeNodeView. It adds only the
 * handler retyped as the zones events interface.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootAlarmSystemZonesTreeNodeView : RootAlarmSystemObjectsTreeNodeView, IRootAlarmSystemZonesTreeNodeView
    {
        public RootAlarmSystemZonesTreeNodeView(
            ITreeView treeView)
            :
            base(
                treeView)
        {
        }

        public new IRootAlarmSystemZonesTreeNodeViewEvents EventsHandler
        {
            // Both the alarm objects cast and this one must succeed, or the read throws
            // InvalidCastException.
            get => (IRootAlarmSystemZonesTreeNodeViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }
    }
}
