/*
 * Root node for attendance zones whose only member beyond RootTreeNodeView is a typed
 * EventsHandler.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootAttendanceZonesTreeNodeView : RootTreeNodeView, IRootAttendanceZonesTreeNodeView, IRootAttendanceZonesTreeNodeViewEvents
    {
        public new IRootAttendanceZonesTreeNodeViewEvents EventsHandler 
        { 
            // The cast throws on a handler of another type and passes null through.
            get => (IRootAttendanceZonesTreeNodeViewEvents) base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public RootAttendanceZonesTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }
    }
}
