/*
 * An alarm system outputs root derived from RootAlarmSystemObjectsTreeNodeView. It adds no
 * commands and only narrows the inherited handler to the outputs events interface.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootAlarmSystemOutputsTreeNodeView : RootAlarmSystemObjectsTreeNodeView, IRootAlarmSystemOutputsTreeNodeView
    {
        public RootAlarmSystemOutputsTreeNodeView(
            ITreeView treeView)
            :
            base(
                treeView)
        {
        }

        public new IRootAlarmSystemOutputsTreeNodeViewEvents EventsHandler
        {
            // A read goes through the alarm objects getter first, so the handler must pass both
            // casts.
            get => (IRootAlarmSystemOutputsTreeNodeViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }
    }
}
