/*
 * Defines the root node for port profile definitions. It only forwards construction to
 * RootTreeNodeView and narrows the events handler to the port-profiles interface.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// Root node representing port profile definitions.
    /// </summary>
    public class RootPortProfilesTreeNodeView : RootTreeNodeView, IRootPortProfilesTreeNodeView, IRootPortProfilesTreeNodeViewEvents
    {
        public RootPortProfilesTreeNodeView(ITreeView treeView)
            : base(treeView)
        {
        }

        /// <summary>
        /// The setter's cast lets null through unchanged, so clearing the handler here also clears
        /// it for base-typed callers.
        /// </summary>
        public new IRootPortProfilesTreeNodeViewEvents EventsHandler
        {
            get { return (IRootPortProfilesTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (IRootTreeNodeViewEvents)value; }
        }
    }
}
