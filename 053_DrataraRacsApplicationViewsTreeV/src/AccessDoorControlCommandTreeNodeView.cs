/*
 * Tree node view that exposes the event handler its base class stores under the door control
 * command events type.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView;

public class AccessDoorControlCommandTreeNodeView :
    TreeNodeView,
    IAccessDoorControlCommandTreeNodeView,
    IAccessDoorControlCommandTreeNodeViewEvents
{
    public AccessDoorControlCommandTreeNodeView(ITreeView treeView)
        : base(treeView)
    {
    }

    public new IAccessDoorControlCommandTreeNodeViewEvents EventsHandler
    {
        // Throws InvalidCastException if a handler of another type was stored through the base
        // property; null reads back as null.
        get => (IAccessDoorControlCommandTreeNodeViewEvents)base.EventsHandler;
        set => base.EventsHandler = (ITreeNodeViewEvents)value;
    }
}
