/*
 * An assign view for calendar nodes under an organization; it reuses TreeNodeAssignView and
 * exposes the handler under the calendar events interface.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView;

public class OrganizationCalendarTreeNodeAssignView : TreeNodeAssignView, IOrganizationCalendarTreeNodeAssignView, IOrganizationCalendarTreeNodeAssignViewEvents
{
    public OrganizationCalendarTreeNodeAssignView(ITreeView treeView) : base(treeView) { }
    /// <summary>
    /// The new modifier hides the base property, so callers holding the base type read the same
    /// handler without the narrower type.
    /// </summary>
    public new IOrganizationCalendarTreeNodeAssignViewEvents EventsHandler
    {
        get => (IOrganizationCalendarTreeNodeAssignViewEvents)base.EventsHandler;
        set => base.EventsHandler = value;
    }
}
