/*
 * Defines a tree node view that is a command source, and its events contract, which adds a single
 * remote command callback to node events.
 */
#region Using Directives

using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

#endregion

namespace Dratara.Racs.Application.Views.TreeView
{
    public interface IAlarmZoneTreeNodeView : ITreeNodeView, ICommandSource
    {
        IAlarmZoneTreeNodeViewEvents EventsHandler { get; set; }
    }

    public interface IAlarmZoneTreeNodeViewEvents : ITreeNodeViewEvents
    {
        void OnExecuteRemoteCommand();
    }
}
