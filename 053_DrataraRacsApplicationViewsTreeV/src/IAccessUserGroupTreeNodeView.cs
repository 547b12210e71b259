/*
 * Defines a tree node view that is a command source, and its events contract, which extends node
 * events with three adding callbacks, one each for a person, a visitor and an asset.
 */
#region Using

using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

#endregion

namespace Dratara.Racs.Application.Views.TreeView
{
    public interface IAccessUserGroupTreeNodeView : ITreeNodeView, ICommandSource
    {
        IAccessUserGroupTreeNodeViewEvents EventsHandler { get; set; }
    }

    public interface IAccessUserGroupTreeNodeViewEvents : ITreeNodeViewEvents
    {
        void OnAddingAccessUserPersonCommand();
        void OnAddingAccessUserVisitorCommand();
        void OnAddingAccessUserAssetCommand();
    }
}
