/*
 * Root tree-node view with no behavior of its own. It re-exposes the handler stored by
 * RootTreeNodeView through this node's events interface.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using global::Dratara.Application.Views.TreeView.Core;
    using global::Dratara.Application.Views.TreeView.Core.TreeNode;

    public class AccessZoneOutputsTreeNodeView : RootTreeNodeView, IAccessZoneOutputsTreeNodeView, IAccessZoneOutputsTreeNodeViewEvents
    {
        public AccessZoneOutputsTreeNodeView(ITreeView treeView) : base(treeView) { }

        /// <summary>
        /// Reading through this property casts, so the stored handler must implement this interface
        /// or the read throws.
        /// </summary>
        public new IAccessZoneOutputsTreeNodeViewEvents EventsHandler
        {
            get { return (IAccessZoneOutputsTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (IRootTreeNodeViewEvents)value; }
        }
    }
}
