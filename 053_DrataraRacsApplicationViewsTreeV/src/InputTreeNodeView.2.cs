/*
 * Tree node view that only exposes the TreeNodeView base's events handler under the
 * IInputTreeNodeViewEvents type.
 */
namespace Dratara.Racs.Application.Views.TreeView;

using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

public class InputTreeNodeView : TreeNodeView, IInputTreeNodeView, IInputTreeNodeViewEvents
{
    public InputTreeNodeView(ITreeView treeView) : base(treeView)
    {
    }

    public new IInputTreeNodeViewEvents EventsHandler
    {
        // A handler of any other type stored in the base makes this getter throw.
        get => (IInputTreeNodeViewEvents)base.EventsHandler;
        set => base.EventsHandler = (ITreeNodeViewEvents)value;
    }
}
