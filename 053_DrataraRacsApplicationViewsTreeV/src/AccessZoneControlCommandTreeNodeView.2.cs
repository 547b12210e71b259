/*
 * Tree-node view with no logic of its own beyond TreeNodeView. It only exposes the events handler
 * stored by the base class under this node's events interface.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using global::Dratara.Application.Views.TreeView.Core;
    using global::Dratara.Application.Views.TreeView.Core.TreeNode;

    public class AccessZoneControlCommandTreeNodeView : TreeNodeView, IAccessZoneControlCommandTreeNodeView, IAccessZoneControlCommandTreeNodeViewEvents
    {
        public AccessZoneControlCommandTreeNodeView(ITreeView treeView) : base(treeView) { }

        /// <summary>
        /// Reading casts the stored handler and throws InvalidCastException if it lacks this
        /// interface. Writing stores the value as ITreeNodeViewEvents.
        /// </summary>
        public new IAccessZoneControlCommandTreeNodeViewEvents EventsHandler
        {
            get { return (IAccessZoneControlCommandTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (ITreeNodeViewEvents)value; }
        }
    }
}
