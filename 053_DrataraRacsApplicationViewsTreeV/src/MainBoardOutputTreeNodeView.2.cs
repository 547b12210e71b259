/*
 * Tree node view that exposes the TreeNodeView base's events handler as
 * IMainBoardOutputTreeNodeViewEvents and adds nothing else.
 */
namespace Dratara.Racs.Application.Views.TreeView;

using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

public class MainBoardOutputTreeNodeView : TreeNodeView, IMainBoardOutputTreeNodeView, IMainBoardOutputTreeNodeViewEvents
{
    public MainBoardOutputTreeNodeView(ITreeView treeView) : base(treeView)
    {
    }

    public new IMainBoardOutputTreeNodeViewEvents EventsHandler
    {
        // Reading fails with InvalidCastException when the stored handler is of another type; null
        // reads back as null.
        get => (IMainBoardOutputTreeNodeViewEvents)base.EventsHandler;
        set => base.EventsHandler = (ITreeNodeViewEvents)value;
    }
}
