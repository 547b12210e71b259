/*
 * Tree node view for an access point control command; it holds no state and narrows the type of
 * the base event handler.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Presentation.WindowsForms.Common;

namespace Dratara.Racs.Application.Views.TreeView;

public class AccessPointControlCommandTreeNodeView :
    TreeNodeView,
    IAccessPointControlCommandTreeNodeView,
    IAccessPointControlCommandTreeNodeViewEvents
{
    public AccessPointControlCommandTreeNodeView(ITreeView treeView)
        : base(treeView)
    {
    }

    public new IAccessPointControlCommandTreeNodeViewEvents EventsHandler
    {
        get => (IAccessPointControlCommandTreeNodeViewEvents)base.EventsHandler;
        // Setting null is allowed and leaves the base with no handler.
        set => base.EventsHandler = (ITreeNodeViewEvents)value;
    }
}
