/*
 * Root tree node view for access user person credentials; apart from its handler type, it matches
 * the asset and visitor credential nodes.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Presentation.WindowsForms.Common;

namespace Dratara.Racs.Application.Views.TreeView;

public class AccessUserPersonCredentialsTreeNodeView :
    RootTreeNodeView,
    IAccessUserPersonCredentialsTreeNodeView,
    IAccessUserPersonCredentialsTreeNodeViewEvents
{
    public AccessUserPersonCredentialsTreeNodeView(ITreeView treeView)
        : base(treeView)
    {
    }
    /// <summary>
    /// The new keyword hides the base property, so base-typed references bypass this cast.
    /// </summary>
    public new IAccessUserPersonCredentialsTreeNodeViewEvents EventsHandler
    {
        get => (IAccessUserPersonCredentialsTreeNodeViewEvents)base.EventsHandler;
        set => base.EventsHandler = (IRootTreeNodeViewEvents)value;
    }
    public void OnAssignAccessCredentialCommand()
    {
        // Null-conditional relay: with no handler attached, the command does nothing.
        EventsHandler?.OnAssignAccessCredentialCommand();
    }
}
