/*
 * Tree node view for an access rights group that relays its two assign commands to the typed event
 * handler.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Presentation.WindowsForms.Common;

namespace Dratara.Racs.Application.Views.TreeView;

public class AccessRightsGroupTreeNodeView :
    TreeNodeView,
    IAccessRightsGroupTreeNodeView,
    IAccessRightsGroupTreeNodeViewEvents
{
    public AccessRightsGroupTreeNodeView(ITreeView treeView)
        : base(treeView)
    {
    }
    public new IAccessRightsGroupTreeNodeViewEvents EventsHandler
    {
        get => (IAccessRightsGroupTreeNodeViewEvents)base.EventsHandler;
        set => base.EventsHandler = (ITreeNodeViewEvents)value;
    }
    public void OnAssignAccessRightCommand()
    {
        // When no handler is attached, the command is ignored rather than raising
        // NullReferenceException.
        EventsHandler?.OnAssignAccessRightCommand();
    }
    public void OnAssignCredentialCommand()
    {
        // This relay works like the one above and reads the handler through the casting getter
        // each time.
        EventsHandler?.OnAssignCredentialCommand();
    }
}
