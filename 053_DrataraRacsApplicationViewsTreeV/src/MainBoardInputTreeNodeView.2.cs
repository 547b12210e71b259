/*
 * Tree node view that only retypes the TreeNodeView base's events handler as
 * IMainBoardInputTreeNodeViewEvents.
 */
namespace Dratara.Racs.Application.Views.TreeView;

using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

public class MainBoardInputTreeNodeView : TreeNodeView, IMainBoardInputTreeNodeView, IMainBoardInputTreeNodeViewEvents
{
    public MainBoardInputTreeNodeView(ITreeView treeView) : base(treeView)
    {
    }

    public new IMainBoardInputTreeNodeViewEvents EventsHandler
    {
        // Reading fails with InvalidCastException when the stored handler is of another type; null
        // reads back as null.
        get => (IMainBoardInputTreeNodeViewEvents)base.EventsHandler;
        set => base.EventsHandler = (ITreeNodeViewEvents)value;
    }
}
