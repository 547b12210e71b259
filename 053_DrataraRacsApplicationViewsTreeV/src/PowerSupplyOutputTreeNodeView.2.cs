/*
 * Tree node view that exposes the TreeNodeView base's events handler as
 * IPowerSupplyOutputTreeNodeViewEvents and adds nothing else.
 */
namespace Dratara.Racs.Application.Views.TreeView;

using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

public class PowerSupplyOutputTreeNodeView : TreeNodeView, IPowerSupplyOutputTreeNodeView,
    IPowerSupplyOutputTreeNodeViewEvents
{
    public PowerSupplyOutputTreeNodeView(ITreeView treeView) : base(treeView)
    {
    }

    public new IPowerSupplyOutputTreeNodeViewEvents EventsHandler
    {
        // A handler of another type makes this getter throw InvalidCastException; null reads back
        // as null.
        get => (IPowerSupplyOutputTreeNodeViewEvents)base.EventsHandler;
        set => base.EventsHandler = (ITreeNodeViewEvents)value;
    }
}
