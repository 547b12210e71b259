/*
 * Node view on a RootTreeNodeView base that adds no commands and retypes the base's events handler
 * as IPowerSupplyInputsTreeNodeViewEvents.
 */
namespace Dratara.Racs.Application.Views.TreeView;

using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

public class PowerSupplyInputsTreeNodeView : RootTreeNodeView, IPowerSupplyInputsTreeNodeView,
    IPowerSupplyInputsTreeNodeViewEvents
{
    public PowerSupplyInputsTreeNodeView(ITreeView treeView) : base(treeView)
    {
    }

    public new IPowerSupplyInputsTreeNodeViewEvents EventsHandler
    {
        // Throws InvalidCastException if the stored handler is of another type.
        get => (IPowerSupplyInputsTreeNodeViewEvents)base.EventsHandler;
        set => base.EventsHandler = (IRootTreeNodeViewEvents)value;
    }
}
