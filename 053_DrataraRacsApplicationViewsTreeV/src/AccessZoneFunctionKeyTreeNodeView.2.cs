/*
 * Tree-node view whose only member besides the constructor re-types the events handler held by
 * TreeNodeView for this node's events interface.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using global::Dratara.Application.Views.TreeView.Core;
    using global::Dratara.Application.Views.TreeView.Core.TreeNode;

    public class AccessZoneFunctionKeyTreeNodeView : TreeNodeView, IAccessZoneFunctionKeyTreeNodeView, IAccessZoneFunctionKeyTreeNodeViewEvents
    {
        public AccessZoneFunctionKeyTreeNodeView(ITreeView treeView) : base(treeView) { }

        /// <summary>
        /// A read casts the stored object to this node's events type. A write casts back to
        /// ITreeNodeViewEvents before storing.
        /// </summary>
        public new IAccessZoneFunctionKeyTreeNodeViewEvents EventsHandler
        {
            get { return (IAccessZoneFunctionKeyTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (ITreeNodeViewEvents)value; }
        }
    }
}
