/*
 * Tree node view for an access point function key that adds nothing but a typed event handler
 * property.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Presentation.WindowsForms.Common;

namespace Dratara.Racs.Application.Views.TreeView;

public class AccessPointFunctionKeyTreeNodeView :
    TreeNodeView,
    IAccessPointFunctionKeyTreeNodeView,
    IAccessPointFunctionKeyTreeNodeViewEvents
{
    public AccessPointFunctionKeyTreeNodeView(ITreeView treeView)
        : base(treeView)
    {
    }

    public new IAccessPointFunctionKeyTreeNodeViewEvents EventsHandler
    {
        get => (IAccessPointFunctionKeyTreeNodeViewEvents)base.EventsHandler;
        // The setter casts to the base events type because the base property is declared with that
        // type.
        set => base.EventsHandler = (ITreeNodeViewEvents)value;
    }
}
