/*
 * Tree node view that exposes the TreeNodeView base's events handler as IOutputTreeNodeViewEvents
 * and defines nothing else.
 */
namespace Dratara.Racs.Application.Views.TreeView;

using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

public class OutputTreeNodeView : TreeNodeView, IOutputTreeNodeView, IOutputTreeNodeViewEvents
{
    public OutputTreeNodeView(ITreeView treeView) : base(treeView)
    {
    }

    public new IOutputTreeNodeViewEvents EventsHandler
    {
        // Throws InvalidCastException if the handler is of another type.
        get => (IOutputTreeNodeViewEvents)base.EventsHandler;
        set => base.EventsHandler = (ITreeNodeViewEvents)value;
    }
}
