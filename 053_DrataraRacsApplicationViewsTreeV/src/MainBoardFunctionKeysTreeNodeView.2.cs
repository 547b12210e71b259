/*
 * Node view on a RootTreeNodeView base whose single member retypes the base's events handler as
 * IMainBoardFunctionKeysTreeNodeViewEvents.
 */
namespace Dratara.Racs.Application.Views.TreeView;

using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

public class MainBoardFunctionKeysTreeNodeView : RootTreeNodeView, IMainBoardFunctionKeysTreeNodeView,
    IMainBoardFunctionKeysTreeNodeViewEvents
{
    public MainBoardFunctionKeysTreeNodeView(ITreeView treeView) : base(treeView)
    {
    }

    public new IMainBoardFunctionKeysTreeNodeViewEvents EventsHandler
    {
        // The read throws InvalidCastException if the base holds a handler of another type; null
        // stays null.
        get => (IMainBoardFunctionKeysTreeNodeViewEvents)base.EventsHandler;
        set => base.EventsHandler = (IRootTreeNodeViewEvents)value;
    }
}
