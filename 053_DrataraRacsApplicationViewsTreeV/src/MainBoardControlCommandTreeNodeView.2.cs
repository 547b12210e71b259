/*
 * Tree node view with no commands of its own; it reads and writes the TreeNodeView base's events
 * handler as IMainBoardControlCommandTreeNodeViewEvents.
 */
namespace Dratara.Racs.Application.Views.TreeView;

using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

public class MainBoardControlCommandTreeNodeView : TreeNodeView, IMainBoardControlCommandTreeNodeView,
    IMainBoardControlCommandTreeNodeViewEvents
{
    public MainBoardControlCommandTreeNodeView(ITreeView treeView) : base(treeView)
    {
    }

    public new IMainBoardControlCommandTreeNodeViewEvents EventsHandler
    {
        // Throws InvalidCastException if the base handler does not implement this interface; null
        // reads back as null.
        get => (IMainBoardControlCommandTreeNodeViewEvents)base.EventsHandler;
        set => base.EventsHandler = (ITreeNodeViewEvents)value;
    }
}
