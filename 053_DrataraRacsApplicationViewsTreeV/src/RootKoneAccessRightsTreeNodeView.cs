/*
 * Root node view for access rights whose only addition is an events handler property narrowed to
 * IRootKoneAccessRightsTreeNodeViewEvents.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootKoneAccessRightsTreeNodeView : RootTreeNodeView, IRootKoneAccessRightsTreeNodeView, IRootKoneAccessRightsTreeNodeViewEvents
    {
        public RootKoneAccessRightsTreeNodeView(ITreeView treeView) : base(treeView) { }
        public new IRootKoneAccessRightsTreeNodeViewEvents EventsHandler
        {
            // Throws InvalidCastException if a handler of another type was stored through the base
            // property.
            get => (IRootKoneAccessRightsTreeNodeViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }
    }
}
