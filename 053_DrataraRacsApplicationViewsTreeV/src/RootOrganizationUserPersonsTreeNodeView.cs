/*
 * Root tree node that exposes a user-persons events handler and relays the assign-user-persons
 * command to it.
 */
using Dratara.Application.Views.TreeView.Common.TreeNode;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView;

public class RootOrganizationUserPersonsTreeNodeView : RootTreeNodeView, IRootOrganizationUserPersonsTreeNodeView
{
    public RootOrganizationUserPersonsTreeNodeView(ITreeView treeView)
        : base(treeView)
    {
    }

    public new IRootOrganizationUserPersonsTreeNodeViewEvents EventsHandler
    {
        get => (IRootOrganizationUserPersonsTreeNodeViewEvents) base.EventsHandler;
        set => base.EventsHandler = value;
    }

    public void OnAssignAccessUserPersonsCommand()
    {
        // When no handler is attached nothing happens, and a wrong-typed handler fails in the
        // getter before the call.
        EventsHandler?.OnAssignAccessUserPersonsCommand();
    }
}
