/*
 * Tree node view that exposes the TreeNodeView base's events handler as
 * IPowerSupplyFunctionKeyTreeNodeViewEvents, with no further members.
 */
namespace Dratara.Racs.Application.Views.TreeView;

using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

public class PowerSupplyFunctionKeyTreeNodeView : TreeNodeView, IPowerSupplyFunctionKeyTreeNodeView,
    IPowerSupplyFunctionKeyTreeNodeViewEvents
{
    public PowerSupplyFunctionKeyTreeNodeView(ITreeView treeView) : base(treeView)
    {
    }

    public new IPowerSupplyFunctionKeyTreeNodeViewEvents EventsHandler
    {
        // A handler of another type in the base makes this read throw InvalidCastException; null
        // stays null.
        get => (IPowerSupplyFunctionKeyTreeNodeViewEvents)base.EventsHandler;
        set => base.EventsHandler = (ITreeNodeViewEvents)value;
    }
}
