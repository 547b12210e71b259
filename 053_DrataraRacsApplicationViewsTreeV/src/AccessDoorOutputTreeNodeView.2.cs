/*
 * Tree node view for a door output with no members of its own beyond a typed event handler
 * property.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Presentation.WindowsForms.Common;

namespace Dratara.Racs.Application.Views.TreeView;

public class AccessDoorOutputTreeNodeView :
    TreeNodeView,
    IAccessDoorOutputTreeNodeView,
    IAccessDoorOutputTreeNodeViewEvents
{
    public AccessDoorOutputTreeNodeView(ITreeView treeView)
        : base(treeView)
    {
    }

    /// <summary>
    /// Hides the base property with new, so callers see the typed handler only through a reference
    /// of this class type.
    /// </summary>
    public new IAccessDoorOutputTreeNodeViewEvents EventsHandler
    {
        get => (IAccessDoorOutputTreeNodeViewEvents)base.EventsHandler;
        set => base.EventsHandler = (ITreeNodeViewEvents)value;
    }
}
