/*
 * Node view on a RootTreeNodeView base whose single member retypes the base's events handler as
 * IPowerSupplyFunctionKeysTreeNodeViewEvents.
 */
namespace Dratara.Racs.Application.Views.TreeView;

using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

public class PowerSupplyFunctionKeysTreeNodeView : RootTreeNodeView, IPowerSupplyFunctionKeysTreeNodeView,
    IPowerSupplyFunctionKeysTreeNodeViewEvents
{
    public PowerSupplyFunctionKeysTreeNodeView(ITreeView treeView) : base(treeView)
    {
    }

    public new IPowerSupplyFunctionKeysTreeNodeViewEvents EventsHandler
    {
        // Throws InvalidCastException when the stored handler is of another type; null reads back
        // as null.
        get => (IPowerSupplyFunctionKeysTreeNodeViewEvents)base.EventsHandler;
        set => base.EventsHandler = (IRootTreeNodeViewEvents)value;
    }
}
