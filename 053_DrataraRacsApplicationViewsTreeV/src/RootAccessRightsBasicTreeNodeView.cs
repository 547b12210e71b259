/*
 * Defines the root node of a basic access-rights tree. It mirrors the advanced root: the events
 * handler is retyped, and a single command is relayed to that handler.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// Root node for basic access-rights trees.
    /// </summary>
    public class RootAccessRightsBasicTreeNodeView : RootTreeNodeView, IRootAccessRightsBasicTreeNodeView, IRootAccessRightsBasicTreeNodeViewEvents
    {
        public RootAccessRightsBasicTreeNodeView(ITreeView treeView)
            : base(treeView)
        {
        }

        public new IRootAccessRightsBasicTreeNodeViewEvents EventsHandler
        {
            get { return (IRootAccessRightsBasicTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (IRootTreeNodeViewEvents)value; }
        }

        /// <summary>
        /// Forwarding relies on the EventsHandler getter. If the handler is null the call is
        /// skipped silently, so the command has no effect until a handler is assigned.
        /// </summary>
        public void OnAddAccessRightsBaseOnCommand()
        {
            EventsHandler?.OnAddAccessRightsBaseOnCommand();
        }
    }
}
