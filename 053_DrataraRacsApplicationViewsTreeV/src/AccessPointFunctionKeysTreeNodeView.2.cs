/*
 * Root tree node view for the access point function keys list; state lives in the root base class
 * and this class only re-types the handler.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Presentation.WindowsForms.Common;

namespace Dratara.Racs.Application.Views.TreeView;

public class AccessPointFunctionKeysTreeNodeView :
    RootTreeNodeView,
    IAccessPointFunctionKeysTreeNodeView,
    IAccessPointFunctionKeysTreeNodeViewEvents
{
    public AccessPointFunctionKeysTreeNodeView(ITreeView treeView)
        : base(treeView)
    {
    }
    public new IAccessPointFunctionKeysTreeNodeViewEvents EventsHandler
    {
        // Null reads back as null, and a handler of a mismatched type throws.
        get => (IAccessPointFunctionKeysTreeNodeViewEvents)base.EventsHandler;
        set => base.EventsHandler = (IRootTreeNodeViewEvents)value;
    }
}
