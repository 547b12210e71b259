/*
 * Defines a tree node view that is a command source, plus its events contract, which extends node
 * events with a credential assignment callback and two show requests.
 */
#region Using

using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

#endregion

namespace Dratara.Racs.Application.Views.TreeView
{
    public interface IAccessUserAssetTreeNodeView : ITreeNodeView, ICommandSource
    {
        IAccessUserAssetTreeNodeViewEvents EventsHandler { get; set; }
    }

    public interface IAccessUserAssetTreeNodeViewEvents : ITreeNodeViewEvents
    {
        void OnAssignAccessCredentialCommand();
        void OnShowAuthorizedAssetsCommand();
        void OnShowUserLocationCommand();
    }
}
