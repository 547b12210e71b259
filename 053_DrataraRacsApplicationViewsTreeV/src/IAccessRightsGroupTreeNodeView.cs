/*
 * Defines a tree node view that is a command source, and its events contract, which extends
 * ordinary node events with two assignment callbacks.
 */
#region Using

using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

#endregion

namespace Dratara.Racs.Application.Views.TreeView
{
    public interface IAccessRightsGroupTreeNodeView : ITreeNodeView, ICommandSource
    {
        IAccessRightsGroupTreeNodeViewEvents EventsHandler { get; set; }
    }

    public interface IAccessRightsGroupTreeNodeViewEvents : ITreeNodeViewEvents
    {
        void OnAssignAccessRightCommand();
        void OnAssignCredentialCommand();
    }
}
