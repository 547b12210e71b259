/*
 * Tree node view that exposes the TreeNodeView base's events handler as
 * IMainBoardFunctionKeyTreeNodeViewEvents and defines nothing else.
 */
namespace Dratara.Racs.Application.Views.TreeView;

using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

public class MainBoardFunctionKeyTreeNodeView : TreeNodeView, IMainBoardFunctionKeyTreeNodeView,
    IMainBoardFunctionKeyTreeNodeViewEvents
{
    public MainBoardFunctionKeyTreeNodeView(ITreeView treeView) : base(treeView)
    {
    }

    public new IMainBoardFunctionKeyTreeNodeViewEvents EventsHandler
    {
        // A stored handler not implementing this interface makes the read throw
        // InvalidCastException; null reads back as null.
        get => (IMainBoardFunctionKeyTreeNodeViewEvents)base.EventsHandler;
        set => base.EventsHandler = (ITreeNodeViewEvents)value;
    }
}
