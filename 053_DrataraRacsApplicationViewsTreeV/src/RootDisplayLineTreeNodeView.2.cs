/*
 * Node view on a RootTreeNodeView base whose only member retypes the base's events handler as
 * IRootDisplayLineTreeNodeViewEvents.
 */
namespace Dratara.Racs.Application.Views.TreeView;

using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

public class RootDisplayLineTreeNodeView : RootTreeNodeView, IRootDisplayLineTreeNodeView,
    IRootDisplayLineTreeNodeViewEvents
{
    public RootDisplayLineTreeNodeView(ITreeView treeView) : base(treeView)
    {
    }

    public new IRootDisplayLineTreeNodeViewEvents EventsHandler
    {
        // Throws InvalidCastException when the handler held by the base is of another type; null
        // reads back as null.
        get => (IRootDisplayLineTreeNodeViewEvents)base.EventsHandler;
        set => base.EventsHandler = (IRootTreeNodeViewEvents)value;
    }
}
