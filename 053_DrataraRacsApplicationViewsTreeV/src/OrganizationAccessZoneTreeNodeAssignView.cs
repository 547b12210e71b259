/*
 * An assign view for access-zone nodes under an organization; it reuses TreeNodeAssignView and
 * narrows the events handler to its own interface.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView;

public class OrganizationAccessZoneTreeNodeAssignView : TreeNodeAssignView, IOrganizationAccessZoneTreeNodeAssignView, IOrganizationAccessZoneTreeNodeAssignViewEvents
{
    public OrganizationAccessZoneTreeNodeAssignView(ITreeView treeView) : base(treeView) { }
    public new IOrganizationAccessZoneTreeNodeAssignViewEvents EventsHandler
    {
        // Null passes through this cast unchanged; any other stored handler without this interface
        // makes it throw InvalidCastException.
        get => (IOrganizationAccessZoneTreeNodeAssignViewEvents)base.EventsHandler;
        set => base.EventsHandler = value;
    }
}
