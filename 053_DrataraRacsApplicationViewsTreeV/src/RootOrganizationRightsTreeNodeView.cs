/*
 * Root tree node that types its events handler for rights and passes the assign-rights command on
 * to it.
 */
using Dratara.Application.Views.TreeView.Common.TreeNode;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView;

public class RootOrganizationRightsTreeNodeView : RootTreeNodeView, IRootOrganizationRightsTreeNodeView
{
    public RootOrganizationRightsTreeNodeView(ITreeView treeView)
        : base(treeView)
    {
    }

    public new IRootOrganizationRightsTreeNodeViewEvents EventsHandler
    {
        get => (IRootOrganizationRightsTreeNodeViewEvents) base.EventsHandler;
        set => base.EventsHandler = value;
    }

    public void OnAssignAccessRightsCommand()
    {
        // The command is silently skipped without a handler, and the setter is the way to attach
        // one of the right type.
        EventsHandler?.OnAssignAccessRightsCommand();
    }
}
