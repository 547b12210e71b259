/*
 * Tree node view that adds nothing beyond retyping the TreeNodeView base's events handler as
 * IDisplayTreeNodeViewEvents.
 */
namespace Dratara.Racs.Application.Views.TreeView;

using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

public class DisplayTreeNodeView : TreeNodeView, IDisplayTreeNodeView, IDisplayTreeNodeViewEvents
{
    public DisplayTreeNodeView(ITreeView treeView) : base(treeView)
    {
    }

    public new IDisplayTreeNodeViewEvents EventsHandler
    {
        // Throws InvalidCastException when the stored handler is of another type.
        get => (IDisplayTreeNodeViewEvents)base.EventsHandler;
        set => base.EventsHandler = (ITreeNodeViewEvents)value;
    }
}
