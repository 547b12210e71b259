/*
 * Root tree node view that adds no commands and exposes the base events handler as the
 * authentication policies events interface.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    public class RootAuthenticationPoliciesTreeNodeView: RootTreeNodeView, IRootAuthenticationPoliciesTreeNodeView, IRootAuthenticationPoliciesTreeNodeViewEvents
    {
        public RootAuthenticationPoliciesTreeNodeView(ITreeView treeView)
            : base(treeView)
        {
        }

        /// <summary>
        /// Hides the base property. The getter casts the stored handler back, returning null when
        /// unset and throwing InvalidCastException for a handler of another type.
        /// </summary>
        public new IRootAuthenticationPoliciesTreeNodeViewEvents EventsHandler
        {
            get
            {
                return (IRootAuthenticationPoliciesTreeNodeViewEvents) base.EventsHandler;
            }

            set
            {
                base.EventsHandler = value;
            }
        }
    }
}
