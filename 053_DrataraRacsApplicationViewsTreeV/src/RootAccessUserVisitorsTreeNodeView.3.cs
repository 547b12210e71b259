/*
 * Root tree node view that refuses the add command and otherwise exposes the base events handler
 * as the access user visitors events interface.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using System;
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    public class RootAccessUserVisitorsTreeNodeView: RootTreeNodeView, IRootAccessUserVisitorsTreeNodeView, IRootAccessUserVisitorsTreeNodeViewEvents
    {
        public RootAccessUserVisitorsTreeNodeView(ITreeView treeView)
            : base(treeView)
        {
        }

        /// <summary>
        /// Overrides the base add command, so invoking it on this node always throws
        /// NotSupportedException rather than running the base implementation.
        /// </summary>
        public override void OnAddCommand()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Hides the base property. Reads cast the stored handler back, passing null through and
        /// throwing InvalidCastException for a mismatched handler.
        /// </summary>
        public new IRootAccessUserVisitorsTreeNodeViewEvents EventsHandler
        {
            get
            {
                return (IRootAccessUserVisitorsTreeNodeViewEvents) base.EventsHandler;
            }

            set
            {
                base.EventsHandler = value;
            }
        }
    }
}
