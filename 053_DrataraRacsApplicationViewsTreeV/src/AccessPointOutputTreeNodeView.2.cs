/*
 * Tree node view for an access point output that only re-types the event handler kept by its base
 * class.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Presentation.WindowsForms.Common;

namespace Dratara.Racs.Application.Views.TreeView;

public class AccessPointOutputTreeNodeView :
    TreeNodeView,
    IAccessPointOutputTreeNodeView,
    IAccessPointOutputTreeNodeViewEvents
{
    public AccessPointOutputTreeNodeView(ITreeView treeView)
        : base(treeView)
    {
    }

    public new IAccessPointOutputTreeNodeViewEvents EventsHandler
    {
        // Throws InvalidCastException if the base holds a handler that does not implement this
        // events type.
        get => (IAccessPointOutputTreeNodeViewEvents)base.EventsHandler;
        set => base.EventsHandler = (ITreeNodeViewEvents)value;
    }
}
