/*
 * The contract for the user-group credential assign view: tree-node assign behaviour, command
 * sourcing, and an events handler of its own type.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView;

public interface IAccessUserGroupCredentialTreeNodeAssignView : ITreeNodeAssignView, ICommandSource
{
    IAccessUserGroupCredentialTreeNodeAssignViewEvents EventsHandler { get; set; }
}
