/*
 * Root time zone node view that narrows the base events handler to its own events interface.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootKoneTimeZoneTreeNodeView : RootTreeNodeView, IRootKoneTimeZoneTreeNodeView, IRootKoneTimeZoneTreeNodeViewEvents
    {
        public RootKoneTimeZoneTreeNodeView(ITreeView treeView) : base(treeView) { }
        public new IRootKoneTimeZoneTreeNodeViewEvents EventsHandler
        {
            // A stored handler lacking this interface throws InvalidCastException here.
            get => (IRootKoneTimeZoneTreeNodeViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }
    }
}
