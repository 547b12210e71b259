/*
 * Root tree node view that refuses the add command and otherwise exposes the base events handler
 * as the access user persons events interface.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using System;
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    public class RootAccessUserPersonsTreeNodeView: RootTreeNodeView, IRootAccessUserPersonsTreeNodeView, IRootAccessUserPersonsTreeNodeViewEvents
    {
        public RootAccessUserPersonsTreeNodeView(ITreeView treeView)
            : base(treeView)
        {
        }

        /// <summary>
        /// Overrides the base add command, so any call on this node throws NotSupportedException
        /// and the base implementation never runs.
        /// </summary>
        public override void OnAddCommand()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// The getter's explicit cast returns null when no handler is set and throws
        /// InvalidCastException if the handler has another type.
        /// </summary>
        public new IRootAccessUserPersonsTreeNodeViewEvents EventsHandler
        {
            get
            {
                return (IRootAccessUserPersonsTreeNodeViewEvents) base.EventsHandler;
            }

            set
            {
                base.EventsHandler = value;
            }
        }
    }
}
