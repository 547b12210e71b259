/*
 * Root tree-node view with no commands of its own. It exposes the handler stored by
 * RootTreeNodeView under this node's events interface.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using global::Dratara.Application.Views.TreeView.Core;
    using global::Dratara.Application.Views.TreeView.Core.TreeNode;

    public class AccessZoneFunctionKeysTreeNodeView : RootTreeNodeView, IAccessZoneFunctionKeysTreeNodeView, IAccessZoneFunctionKeysTreeNodeViewEvents
    {
        public AccessZoneFunctionKeysTreeNodeView(ITreeView treeView) : base(treeView) { }

        /// <summary>
        /// The getter's cast throws InvalidCastException on a handler without this interface. The
        /// setter stores the value through IRootTreeNodeViewEvents.
        /// </summary>
        public new IAccessZoneFunctionKeysTreeNodeViewEvents EventsHandler
        {
            get { return (IAccessZoneFunctionKeysTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (IRootTreeNodeViewEvents)value; }
        }
    }
}
