/*
 * Root tree node view acting as a command source, paired with an events contract that adds one
 * credential assignment callback to root node events.
 */
#region Using

using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

#endregion

namespace Dratara.Racs.Application.Views.TreeView
{
    public interface IAccessUserAssetCredentialsTreeNodeView : IRootTreeNodeView, ICommandSource
    {
        IAccessUserAssetCredentialsTreeNodeViewEvents EventsHandler { get; set; }
    }

    public interface IAccessUserAssetCredentialsTreeNodeViewEvents : IRootTreeNodeViewEvents
    {
        void OnAssignAccessCredentialCommand();
    }
}
