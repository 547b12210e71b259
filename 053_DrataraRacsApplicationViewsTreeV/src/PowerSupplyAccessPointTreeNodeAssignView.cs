/*
 * Assign view node for power supply access points that adds only a typed event handler over
 * TreeNodeAssignView.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView;

public class PowerSupplyAccessPointTreeNodeAssignView :
    TreeNodeAssignView,
    IPowerSupplyAccessPointTreeNodeAssignView,
    IPowerSupplyAccessPointTreeNodeAssignViewEvents
{
    public PowerSupplyAccessPointTreeNodeAssignView(ITreeView treeView)
        : base(treeView)
    {
    }

    public new IPowerSupplyAccessPointTreeNodeAssignViewEvents EventsHandler
    {
        get => (IPowerSupplyAccessPointTreeNodeAssignViewEvents)base.EventsHandler;
        // Upcasts to the assign-view events type that the base property is declared with; null
        // passes through.
        set => base.EventsHandler = (ITreeNodeAssignViewEvents)value;
    }
}
