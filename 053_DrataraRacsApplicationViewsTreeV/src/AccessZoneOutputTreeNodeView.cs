/*
 * Tree-node view that adds only a handler property, typed for this node's events interface, over
 * the one stored in TreeNodeView.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using global::Dratara.Application.Views.TreeView.Core;
    using global::Dratara.Application.Views.TreeView.Core.TreeNode;

    public class AccessZoneOutputTreeNodeView : TreeNodeView, IAccessZoneOutputTreeNodeView, IAccessZoneOutputTreeNodeViewEvents
    {
        public AccessZoneOutputTreeNodeView(ITreeView treeView) : base(treeView) { }

        /// <summary>
        /// The getter casts down to this node's events type. The setter casts to
        /// ITreeNodeViewEvents and stores the value in the base.
        /// </summary>
        public new IAccessZoneOutputTreeNodeViewEvents EventsHandler
        {
            get { return (IAccessZoneOutputTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (ITreeNodeViewEvents)value; }
        }
    }
}
