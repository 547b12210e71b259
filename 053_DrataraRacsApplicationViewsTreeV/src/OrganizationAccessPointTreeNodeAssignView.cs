/*
 * Assign view node for organization access points that only re-types the event handler held by
 * TreeNodeAssignView.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView;

public class OrganizationAccessPointTreeNodeAssignView :
    TreeNodeAssignView,
    IOrganizationAccessPointTreeNodeAssignView,
    IOrganizationAccessPointTreeNodeAssignViewEvents
{
    public OrganizationAccessPointTreeNodeAssignView(ITreeView treeView)
        : base(treeView)
    {
    }

    public new IOrganizationAccessPointTreeNodeAssignViewEvents EventsHandler
    {
        // Null reads back as null; a handler of another type set through the base throws
        // InvalidCastException.
        get => (IOrganizationAccessPointTreeNodeAssignViewEvents)base.EventsHandler;
        set => base.EventsHandler = (ITreeNodeAssignViewEvents)value;
    }
}
