/*
 * Tree node view that only retypes the TreeNodeView base's events handler as
 * IOrganizationTreeNodeViewEvents.
 */
namespace Dratara.Racs.Application.Views.TreeView;

using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

public class OrganizationTreeNodeView : TreeNodeView, IOrganizationTreeNodeView, IOrganizationTreeNodeViewEvents
{
    public OrganizationTreeNodeView(ITreeView treeView) : base(treeView)
    {
    }

    public new IOrganizationTreeNodeViewEvents EventsHandler
    {
        // A stored handler of another type makes this read throw InvalidCastException.
        get => (IOrganizationTreeNodeViewEvents)base.EventsHandler;
        set => base.EventsHandler = (ITreeNodeViewEvents)value;
    }
}
