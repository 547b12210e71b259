/*
 * Node view on a RootTreeNodeView base with no commands; it retypes the base's events handler as
 * IMainBoardOutputsTreeNodeViewEvents.
 */
namespace Dratara.Racs.Application.Views.TreeView;

using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

public class MainBoardOutputsTreeNodeView : RootTreeNodeView, IMainBoardOutputsTreeNodeView,
    IMainBoardOutputsTreeNodeViewEvents
{
    public MainBoardOutputsTreeNodeView(ITreeView treeView) : base(treeView)
    {
    }

    public new IMainBoardOutputsTreeNodeViewEvents EventsHandler
    {
        // The getter throws InvalidCastException for a handler of another type; null reads back as
        // null.
        get => (IMainBoardOutputsTreeNodeViewEvents)base.EventsHandler;
        set => base.EventsHandler = (IRootTreeNodeViewEvents)value;
    }
}
