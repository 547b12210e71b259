/*
 * Defines a tree node view that is a command source, and its events contract, which adds three
 * callbacks to node events: group removal and two assignments.
 */
#region Using

using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

#endregion

namespace Dratara.Racs.Application.Views.TreeView
{
    public interface IAccessRightsTreeNodeView : ITreeNodeView, ICommandSource
    {
        IAccessRightsTreeNodeViewEvents EventsHandler { get; set; }
    }

    public interface IAccessRightsTreeNodeViewEvents : ITreeNodeViewEvents
    {
        void OnRemoveFromGroupCommand();
        void OnAssignCredentialCommand();
        void OnAssignPersonCommand();
    }
}
