/*
 * Tree node view for a door input; it adds only a typed view of the event handler held by the base
 * class.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Presentation.WindowsForms.Common;

namespace Dratara.Racs.Application.Views.TreeView;

public class AccessDoorInputTreeNodeView :
    TreeNodeView,
    IAccessDoorInputTreeNodeView,
    IAccessDoorInputTreeNodeViewEvents
{
    public AccessDoorInputTreeNodeView(ITreeView treeView)
        : base(treeView)
    {
    }

    public new IAccessDoorInputTreeNodeViewEvents EventsHandler
    {
        get => (IAccessDoorInputTreeNodeViewEvents)base.EventsHandler;
        // A null value stores null in the base, clearing the handler.
        set => base.EventsHandler = (ITreeNodeViewEvents)value;
    }
}
