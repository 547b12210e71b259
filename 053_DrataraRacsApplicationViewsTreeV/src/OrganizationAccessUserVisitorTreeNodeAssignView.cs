/*
 * An assign view for visitor nodes under an organization, built on TreeNodeAssignView, whose only
 * addition is a typed view of the events handler.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
namespace Dratara.Racs.Application.Views.TreeView;
public class OrganizationAccessUserVisitorTreeNodeAssignView : TreeNodeAssignView, IOrganizationAccessUserVisitorTreeNodeAssignView, IOrganizationAccessUserVisitorTreeNodeAssignViewEvents
{
    public OrganizationAccessUserVisitorTreeNodeAssignView(ITreeView treeView) : base(treeView) { }
    /// <summary>
    /// The new modifier hides the base property, so the handler type a caller sees depends on
    /// whether its reference is this class or the base.
    /// </summary>
    public new IOrganizationAccessUserVisitorTreeNodeAssignViewEvents EventsHandler
    {
        get => (IOrganizationAccessUserVisitorTreeNodeAssignViewEvents)base.EventsHandler;
        set => base.EventsHandler = value;
    }
}
