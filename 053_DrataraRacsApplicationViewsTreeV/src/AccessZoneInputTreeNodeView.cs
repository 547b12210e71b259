/*
 * Plain tree-node view: everything comes from TreeNodeView except a handler property narrowed to
 * this node's events interface.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using global::Dratara.Application.Views.TreeView.Core;
    using global::Dratara.Application.Views.TreeView.Core.TreeNode;

    public class AccessZoneInputTreeNodeView : TreeNodeView, IAccessZoneInputTreeNodeView, IAccessZoneInputTreeNodeViewEvents
    {
        public AccessZoneInputTreeNodeView(ITreeView treeView) : base(treeView) { }

        /// <summary>
        /// Works on the same stored handler as the base, read through a cast here and written as
        /// ITreeNodeViewEvents.
        /// </summary>
        public new IAccessZoneInputTreeNodeViewEvents EventsHandler
        {
            get { return (IAccessZoneInputTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (ITreeNodeViewEvents)value; }
        }
    }
}
