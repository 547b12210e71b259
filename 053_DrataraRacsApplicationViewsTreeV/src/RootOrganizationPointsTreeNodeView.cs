/*
 * Root tree node that forwards an assign-points command to its typed events handler and adds
 * nothing else.
 */
using Dratara.Application.Views.TreeView.Common.TreeNode;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView;

public class RootOrganizationPointsTreeNodeView : RootTreeNodeView, IRootOrganizationPointsTreeNodeView
{
    public RootOrganizationPointsTreeNodeView(ITreeView treeView)
        : base(treeView)
    {
    }

    public new IRootOrganizationPointsTreeNodeViewEvents EventsHandler
    {
        get => (IRootOrganizationPointsTreeNodeViewEvents) base.EventsHandler;
        set => base.EventsHandler = value;
    }

    public void OnAssignAccessPointsCommand()
    {
        // The handler comes through the casting getter: null skips the call, and a mismatched type
        // throws InvalidCastException.
        EventsHandler?.OnAssignAccessPointsCommand();
    }
}
