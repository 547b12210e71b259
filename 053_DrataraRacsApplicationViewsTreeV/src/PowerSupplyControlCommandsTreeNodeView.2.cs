/*
 * Node view on a RootTreeNodeView base that only retypes the base's events handler as
 * IPowerSupplyControlCommandsTreeNodeViewEvents and adds no commands.
 */
namespace Dratara.Racs.Application.Views.TreeView;

using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

public class PowerSupplyControlCommandsTreeNodeView : RootTreeNodeView, IPowerSupplyControlCommandsTreeNodeView,
    IPowerSupplyControlCommandsTreeNodeViewEvents
{
    public PowerSupplyControlCommandsTreeNodeView(ITreeView treeView) : base(treeView)
    {
    }

    public new IPowerSupplyControlCommandsTreeNodeViewEvents EventsHandler
    {
        // The getter throws InvalidCastException for a handler of another type; null reads back as
        // null.
        get => (IPowerSupplyControlCommandsTreeNodeViewEvents)base.EventsHandler;
        set => base.EventsHandler = (IRootTreeNodeViewEvents)value;
    }
}
