/*
 * Tree node view for a door function key that adds no behaviour beyond a typed event handler
 * property.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView;

public class AccessDoorFunctionKeyTreeNodeView :
    TreeNodeView,
    IAccessDoorFunctionKeyTreeNodeView,
    IAccessDoorFunctionKeyTreeNodeViewEvents
{
    public AccessDoorFunctionKeyTreeNodeView(ITreeView treeView)
        : base(treeView)
    {
    }

    public new IAccessDoorFunctionKeyTreeNodeViewEvents EventsHandler
    {
        get => (IAccessDoorFunctionKeyTreeNodeViewEvents)base.EventsHandler;
        // Stores the handler through the base property, so base-class members see the same object.
        set => base.EventsHandler = (ITreeNodeViewEvents)value;
    }
}
