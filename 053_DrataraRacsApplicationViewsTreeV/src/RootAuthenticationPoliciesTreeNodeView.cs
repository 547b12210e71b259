/*
 * Root tree node that re-types the base events handler as the authentication-policies events
 * interface.
 */
using Dratara.Application.Views.TreeView.Common.TreeNode;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView;

public class RootAuthenticationPoliciesTreeNodeView : RootTreeNodeView, IRootAuthenticationPoliciesTreeNodeView
{
    public RootAuthenticationPoliciesTreeNodeView(ITreeView treeView)
        : base(treeView)
    {
    }

    public new IRootAuthenticationPoliciesTreeNodeViewEvents EventsHandler
    {
        get => (IRootAuthenticationPoliciesTreeNodeViewEvents) base.EventsHandler;
        // The setter accepts only the narrowed type, though the value lands in the untyped base
        // property.
        set => base.EventsHandler = value;
    }
}
