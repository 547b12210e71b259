/*
 * Node view on a RootTreeNodeView base that adds no commands and only retypes the base's events
 * handler as IMainBoardInputsTreeNodeViewEvents.
 */
namespace Dratara.Racs.Application.Views.TreeView;

using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

public class MainBoardInputsTreeNodeView : RootTreeNodeView, IMainBoardInputsTreeNodeView,
    IMainBoardInputsTreeNodeViewEvents
{
    public MainBoardInputsTreeNodeView(ITreeView treeView) : base(treeView)
    {
    }

    public new IMainBoardInputsTreeNodeViewEvents EventsHandler
    {
        // Throws InvalidCastException if the stored handler is of another type.
        get => (IMainBoardInputsTreeNodeViewEvents)base.EventsHandler;
        set => base.EventsHandler = (IRootTreeNodeViewEvents)value;
    }
}
