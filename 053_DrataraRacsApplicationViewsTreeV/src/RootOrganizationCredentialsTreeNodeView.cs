/*
 * Root tree node that exposes a typed credentials events handler and forwards the
 * assign-credentials command to it.
 */
using Dratara.Application.Views.TreeView.Common.TreeNode;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView;

public class RootOrganizationCredentialsTreeNodeView : RootTreeNodeView, IRootOrganizationCredentialsTreeNodeView
{
    public RootOrganizationCredentialsTreeNodeView(ITreeView treeView)
        : base(treeView)
    {
    }

    public new IRootOrganizationCredentialsTreeNodeViewEvents EventsHandler
    {
        get => (IRootOrganizationCredentialsTreeNodeViewEvents) base.EventsHandler;
        set => base.EventsHandler = value;
    }

    public void OnAssignAccessCredentialsCommand()
    {
        // Nothing happens when no handler is attached, and a handler not implementing the
        // interface makes the getter throw first.
        EventsHandler?.OnAssignAccessCredentialsCommand();
    }
}
