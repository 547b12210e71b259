/*
 * Root node for authentication policies, adding to RootTreeNodeView only a typed EventsHandler
 * over the base handler.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootAuthenticationPoliciesTreeNodeView : RootTreeNodeView, IRootAuthenticationPoliciesTreeNodeView, IRootAuthenticationPoliciesTreeNodeViewEvents
    {
        public new IRootAuthenticationPoliciesTreeNodeViewEvents EventsHandler 
        { 
            // Throws InvalidCastException when the stored handler lacks this node's events
            // interface, which breaks every access through this property.
            get => (IRootAuthenticationPoliciesTreeNodeViewEvents) base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public RootAuthenticationPoliciesTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }
    }
}
