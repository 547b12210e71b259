/*
 * An assign view for schedule nodes under an organization; the base class does the work, and this
 * class types the events handler.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView;

public class OrganizationScheduleTreeNodeAssignView : TreeNodeAssignView, IOrganizationScheduleTreeNodeAssignView, IOrganizationScheduleTreeNodeAssignViewEvents
{
    public OrganizationScheduleTreeNodeAssignView(ITreeView treeView) : base(treeView) { }
    /// <summary>
    /// The new modifier hides the base property, so code holding the base type sees the same
    /// handler without the narrower type.
    /// </summary>
    public new IOrganizationScheduleTreeNodeAssignViewEvents EventsHandler
    {
        get => (IOrganizationScheduleTreeNodeAssignViewEvents)base.EventsHandler;
        set => base.EventsHandler = value;
    }
}
