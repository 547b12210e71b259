/*
 * Tree node view whose only member exposes the TreeNodeView base's events handler as
 * IOrganizationAdminTreeNodeViewEvents.
 */
namespace Dratara.Racs.Application.Views.TreeView;

using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

public class OrganizationAdminTreeNodeView : TreeNodeView, IOrganizationAdminTreeNodeView,
    IOrganizationAdminTreeNodeViewEvents
{
    public OrganizationAdminTreeNodeView(ITreeView treeView) : base(treeView)
    {
    }

    public new IOrganizationAdminTreeNodeViewEvents EventsHandler
    {
        // Throws InvalidCastException when the stored handler is of another type; null reads back
        // as null.
        get => (IOrganizationAdminTreeNodeViewEvents)base.EventsHandler;
        set => base.EventsHandler = (ITreeNodeViewEvents)value;
    }
}
