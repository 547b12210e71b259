/*
 * An assign view for access-rights nodes under an organization, built on TreeNodeAssignView, with
 * a strongly typed events handler as its only addition.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
namespace Dratara.Racs.Application.Views.TreeView;
public class OrganizationAccessRightsTreeNodeAssignView : TreeNodeAssignView, IOrganizationAccessRightsTreeNodeAssignView, IOrganizationAccessRightsTreeNodeAssignViewEvents
{
    public OrganizationAccessRightsTreeNodeAssignView(ITreeView treeView) : base(treeView) { }
    public new IOrganizationAccessRightsTreeNodeAssignViewEvents EventsHandler
    {
        get => (IOrganizationAccessRightsTreeNodeAssignViewEvents)base.EventsHandler;
        // Only the typed setter checks the handler's type at compile time; a value stored through
        // the base property is checked only when this getter casts it.
        set => base.EventsHandler = value;
    }
}
