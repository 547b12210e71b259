/*
 * An assign view for automation-point nodes under an organization, built on TreeNodeAssignView,
 * with a strongly typed events handler as its only addition.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView;

public class OrganizationAutomationPointTreeNodeAssignView : TreeNodeAssignView, IOrganizationAutomationPointTreeNodeAssignView, IOrganizationAutomationPointTreeNodeAssignViewEvents
{
    public OrganizationAutomationPointTreeNodeAssignView(ITreeView treeView) : base(treeView) { }
    public new IOrganizationAutomationPointTreeNodeAssignViewEvents EventsHandler
    {
        // The cast throws InvalidCastException when the stored handler lacks this interface; a
        // null handler stays null.
        get => (IOrganizationAutomationPointTreeNodeAssignViewEvents)base.EventsHandler;
        set => base.EventsHandler = value;
    }
}
