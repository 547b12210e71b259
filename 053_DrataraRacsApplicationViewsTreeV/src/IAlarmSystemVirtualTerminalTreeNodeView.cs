/*
 * Defines a tree node view that is a command source, and its events contract, which extends node
 * events with callbacks to show zone mapping configuration and terminal initialization.
 */
#region Using Directives

using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

#endregion

namespace Dratara.Racs.Application.Views.TreeView
{
    public interface IAlarmSystemVirtualTerminalTreeNodeView : ITreeNodeView, ICommandSource
    {
        IAlarmSystemVirtualTerminalTreeNodeViewEvents EventsHandler { get; set; }
    }

    public interface IAlarmSystemVirtualTerminalTreeNodeViewEvents : ITreeNodeViewEvents
    {
        void OnShowConfigureZonesMappingViewCommand();
        void OnShowTerminalInitializeViewCommand();
    }
}
