/*
 * Defines a tree node view that is a command source, and its events contract, which extends node
 * events with a remote command callback and an occupancy display callback.
 */
#region Using Directives

using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

#endregion

namespace Dratara.Racs.Application.Views.TreeView
{
    public interface IAccessZoneTreeNodeView : ITreeNodeView, ICommandSource
    {
        IAccessZoneTreeNodeViewEvents EventsHandler { get; set; }
    }

    public interface IAccessZoneTreeNodeViewEvents : ITreeNodeViewEvents
    {
        void OnExecuteRemoteCommand();
        void OnShowAccessZoneOccupancy();
    }
}
