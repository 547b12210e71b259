/*
 * Node view built on RootTreeNodeView that only retypes the base's events handler as
 * IMainBoardControlCommandsTreeNodeViewEvents, adding no commands.
 */
namespace Dratara.Racs.Application.Views.TreeView;

using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

public class MainBoardControlCommandsTreeNodeView : RootTreeNodeView, IMainBoardControlCommandsTreeNodeView,
    IMainBoardControlCommandsTreeNodeViewEvents
{
    public MainBoardControlCommandsTreeNodeView(ITreeView treeView) : base(treeView)
    {
    }

    public new IMainBoardControlCommandsTreeNodeViewEvents EventsHandler
    {
        // The getter throws InvalidCastException when the stored handler is of some other type;
        // null stays null.
        get => (IMainBoardControlCommandsTreeNodeViewEvents)base.EventsHandler;
        set => base.EventsHandler = (IRootTreeNodeViewEvents)value;
    }
}
