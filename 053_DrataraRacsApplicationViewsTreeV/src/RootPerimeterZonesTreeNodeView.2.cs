/*
 * Node view on a RootTreeNodeView base that adds no commands and only retypes the base's events
 * handler as IRootPerimeterZonesTreeNodeViewEvents.
 */
namespace Dratara.Racs.Application.Views.TreeView;

using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

public class RootPerimeterZonesTreeNodeView : RootTreeNodeView, IRootPerimeterZonesTreeNodeView,
    IRootPerimeterZonesTreeNodeViewEvents
{
    public RootPerimeterZonesTreeNodeView(ITreeView treeView) : base(treeView)
    {
    }

    public new IRootPerimeterZonesTreeNodeViewEvents EventsHandler
    {
        // A handler of another type makes this read throw InvalidCastException; null reads back as
        // null.
        get => (IRootPerimeterZonesTreeNodeViewEvents)base.EventsHandler;
        set => base.EventsHandler = (IRootTreeNodeViewEvents)value;
    }
}
