/*
 * Tree-node view built on RootTreeNodeView that adds nothing except a typed view of the handler
 * the base class stores.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using global::Dratara.Application.Views.TreeView.Core;
    using global::Dratara.Application.Views.TreeView.Core.TreeNode;

    public class AccessZoneControlCommandsTreeNodeView : RootTreeNodeView, IAccessZoneControlCommandsTreeNodeView, IAccessZoneControlCommandsTreeNodeViewEvents
    {
        public AccessZoneControlCommandsTreeNodeView(ITreeView treeView) : base(treeView) { }

        /// <summary>
        /// Hides the base property. The getter casts to this node's events interface and the setter
        /// casts to IRootTreeNodeViewEvents; a null handler passes through both casts as null.
        /// </summary>
        public new IAccessZoneControlCommandsTreeNodeViewEvents EventsHandler
        {
            get { return (IAccessZoneControlCommandsTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (IRootTreeNodeViewEvents)value; }
        }
    }
}
