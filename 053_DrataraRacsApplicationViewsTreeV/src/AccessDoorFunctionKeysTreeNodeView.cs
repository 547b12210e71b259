/*
 * Root tree node view for the door function keys list, differing from its base only in the handler
 * type it exposes.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView;

public class AccessDoorFunctionKeysTreeNodeView :
    RootTreeNodeView,
    IAccessDoorFunctionKeysTreeNodeView,
    IAccessDoorFunctionKeysTreeNodeViewEvents
{
    public AccessDoorFunctionKeysTreeNodeView(ITreeView treeView)
        : base(treeView)
    {
    }
    public new IAccessDoorFunctionKeysTreeNodeViewEvents EventsHandler
    {
        // Reading fails with InvalidCastException if the stored handler does not implement this
        // events type.
        get => (IAccessDoorFunctionKeysTreeNodeViewEvents)base.EventsHandler;
        set => base.EventsHandler = (IRootTreeNodeViewEvents)value;
    }
}
