/*
 * Tree-node view with no logic beyond TreeNodeView except a handler property narrowed to this
 * node's events interface.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using global::Dratara.Application.Views.TreeView.Core;
    using global::Dratara.Application.Views.TreeView.Core.TreeNode;

    public class GlobalAccessZoneTreeNodeView : TreeNodeView, IGlobalAccessZoneTreeNodeView, IGlobalAccessZoneTreeNodeViewEvents
    {
        public GlobalAccessZoneTreeNodeView(ITreeView treeView) : base(treeView) { }

        /// <summary>
        /// Reads cast the stored handler. Writes cast the value to ITreeNodeViewEvents first.
        /// </summary>
        public new IGlobalAccessZoneTreeNodeViewEvents EventsHandler
        {
            get { return (IGlobalAccessZoneTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (ITreeNodeViewEvents)value; }
        }
    }
}
