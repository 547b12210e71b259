/*
 * A root tree-node view contract for user-group credentials that sources commands; its events
 * handler receives one command, assigning an access credential.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView;

public interface IAccessUserGroupCredentialsTreeNodeView : IRootTreeNodeView, ICommandSource
{
    IAccessUserGroupCredentialsTreeNodeViewEvents EventsHandler { get; set; }
}

public interface IAccessUserGroupCredentialsTreeNodeViewEvents
{
    void OnAssignAccessCredentialCommand();
}
