/*
 * Tree node view that only retypes the TreeNodeView base's events handler as
 * IPowerSupplyInputTreeNodeViewEvents.
 */
namespace Dratara.Racs.Application.Views.TreeView;

using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

public class PowerSupplyInputTreeNodeView : TreeNodeView, IPowerSupplyInputTreeNodeView,
    IPowerSupplyInputTreeNodeViewEvents
{
    public PowerSupplyInputTreeNodeView(ITreeView treeView) : base(treeView)
    {
    }

    public new IPowerSupplyInputTreeNodeViewEvents EventsHandler
    {
        // Reading fails with InvalidCastException when the stored handler is of another type; null
        // stays null.
        get => (IPowerSupplyInputTreeNodeViewEvents)base.EventsHandler;
        set => base.EventsHandler = (ITreeNodeViewEvents)value;
    }
}
