/*
 * Root tree node that forwards an assign-schedules command to the handler it stores in the base
 * class.
 */
using Dratara.Application.Views.TreeView.Common.TreeNode;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView;

public class RootOrganizationSchedulesTreeNodeView : RootTreeNodeView, IRootOrganizationSchedulesTreeNodeView
{
    public RootOrganizationSchedulesTreeNodeView(ITreeView treeView)
        : base(treeView)
    {
    }

    public new IRootOrganizationSchedulesTreeNodeViewEvents EventsHandler
    {
        // Explicit cast: null stays null, and a handler of another type throws
        // InvalidCastException.
        get => (IRootOrganizationSchedulesTreeNodeViewEvents) base.EventsHandler;
        set => base.EventsHandler = value;
    }

    public void OnAssignSchedulesCommand()
    {
        // The command is skipped when no handler is set.
        EventsHandler?.OnAssignSchedulesCommand();
    }
}
