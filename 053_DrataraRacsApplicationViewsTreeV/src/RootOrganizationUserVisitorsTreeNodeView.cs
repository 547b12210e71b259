/*
 * Root tree node with a visitors-typed events handler and a forwarder for the assign-user-visitors
 * command.
 */
using Dratara.Application.Views.TreeView.Common.TreeNode;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView;

public class RootOrganizationUserVisitorsTreeNodeView : RootTreeNodeView, IRootOrganizationUserVisitorsTreeNodeView
{
    public RootOrganizationUserVisitorsTreeNodeView(ITreeView treeView)
        : base(treeView)
    {
    }

    public new IRootOrganizationUserVisitorsTreeNodeViewEvents EventsHandler
    {
        // The value lives in the base property, so this getter and the base one return the same
        // object.
        get => (IRootOrganizationUserVisitorsTreeNodeViewEvents) base.EventsHandler;
        set => base.EventsHandler = value;
    }

    public void OnAssignAccessUserVisitorsCommand()
    {
        // The command is skipped if no handler is set.
        EventsHandler?.OnAssignAccessUserVisitorsCommand();
    }
}
