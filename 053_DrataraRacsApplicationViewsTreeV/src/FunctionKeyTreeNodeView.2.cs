/*
 * Tree node view whose only member retypes the events handler held by the TreeNodeView base as
 * IFunctionKeyTreeNodeViewEvents.
 */
namespace Dratara.Racs.Application.Views.TreeView;

using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

public class FunctionKeyTreeNodeView : TreeNodeView, IFunctionKeyTreeNodeView, IFunctionKeyTreeNodeViewEvents
{
    public FunctionKeyTreeNodeView(ITreeView treeView) : base(treeView)
    {
    }

    public new IFunctionKeyTreeNodeViewEvents EventsHandler
    {
        get => (IFunctionKeyTreeNodeViewEvents)base.EventsHandler;
        // Assigning null passes through the cast, so the base receives null.
        set => base.EventsHandler = (ITreeNodeViewEvents)value;
    }
}
