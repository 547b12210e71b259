/*
 * Node view on a RootTreeNodeView base with no commands; it retypes the base's events handler as
 * IPowerSupplyOutputsTreeNodeViewEvents.
 */
namespace Dratara.Racs.Application.Views.TreeView;

using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

public class PowerSupplyOutputsTreeNodeView : RootTreeNodeView, IPowerSupplyOutputsTreeNodeView,
    IPowerSupplyOutputsTreeNodeViewEvents
{
    public PowerSupplyOutputsTreeNodeView(ITreeView treeView) : base(treeView)
    {
    }

    public new IPowerSupplyOutputsTreeNodeViewEvents EventsHandler
    {
        // Reading throws InvalidCastException when the stored handler is of another type; null
        // stays null.
        get => (IPowerSupplyOutputsTreeNodeViewEvents)base.EventsHandler;
        set => base.EventsHandler = (IRootTreeNodeViewEvents)value;
    }
}
