/*
 * Tree node view with no commands; it reads and writes the TreeNodeView base's events handler as
 * IPowerSupplyControlCommandTreeNodeViewEvents.
 */
namespace Dratara.Racs.Application.Views.TreeView;

using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

public class PowerSupplyControlCommandTreeNodeView : TreeNodeView, IPowerSupplyControlCommandTreeNodeView,
    IPowerSupplyControlCommandTreeNodeViewEvents
{
    public PowerSupplyControlCommandTreeNodeView(ITreeView treeView) : base(treeView)
    {
    }

    public new IPowerSupplyControlCommandTreeNodeViewEvents EventsHandler
    {
        // Reading throws InvalidCastException when the stored handler does not implement this
        // interface; null stays null.
        get => (IPowerSupplyControlCommandTreeNodeViewEvents)base.EventsHandler;
        set => base.EventsHandler = (ITreeNodeViewEvents)value;
    }
}
