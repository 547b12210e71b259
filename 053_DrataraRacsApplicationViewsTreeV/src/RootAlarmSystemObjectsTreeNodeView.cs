/*
 * The common base for the alarm system inputs, outputs, users and zones roots. It derives from
 * RootTreeNodeView and adds only the handler retyped as the alarm objects events interface.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootAlarmSystemObjectsTreeNodeView : RootTreeNodeView, IRootAlarmSystemObjectsTreeNodeView
    {
        public RootAlarmSystemObjectsTreeNodeView(
            ITreeView treeView)
            :
            base(
                treeView)
        {
        }

        public new IRootAlarmSystemObjectsTreeNodeViewEvents EventsHandler
        {
            // Subclasses read through this getter, so its cast to the objects interface also
            // applies to their handlers.
            get => (IRootAlarmSystemObjectsTreeNodeViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }
    }
}
