/*
 * Root tree node view for access user group credentials. It passes its one assign-credential
 * command on to an events handler, which is kept in the base class and exposed here under a
 * narrower type.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView;

public class AccessUserGroupCredentialsTreeNodeView : RootTreeNodeView, IAccessUserGroupCredentialsTreeNodeView, IAccessUserGroupCredentialsTreeNodeViewEvents
{
    #region Constructors

    public AccessUserGroupCredentialsTreeNodeView(ITreeView treeView) : base(treeView)
    {
    }

    #endregion

    #region IAccessUserGroupCredentialsTreeNodeView Members

    public new IAccessUserGroupCredentialsTreeNodeViewEvents EventsHandler
    {
        get => (IAccessUserGroupCredentialsTreeNodeViewEvents) base.EventsHandler;
        // The same base property backs both the getter and the setter, so there is only ever one
        // handler.
        set => base.EventsHandler = (IRootTreeNodeViewEvents) value;
    }

    public void OnAssignAccessCredentialCommand()
    {
        // If no handler has been set, the command does nothing.
        EventsHandler?.OnAssignAccessCredentialCommand();
    }

    #endregion
}
