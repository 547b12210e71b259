/*
 * Defines non-root tree node views for terminals and a communication server. Each view passes its
 * tree view to the TreeNodeView base and exposes the base class's single events handler through a
 * cast to its own events interface. Each command method reads that typed handler and forwards the
 * call through a null-conditional, so a command does nothing while no handler is set. The Galaxy
 * view reuses the alarm-system view by inheritance, including its handler type and both commands.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// This is the base for alarm-system terminal nodes. Subclasses inherit this handler property
    /// and both command methods.
    /// </summary>
    public class AlarmSystemVirtualTerminalTreeNodeView : Dratara.Application.Views.TreeView.Core.TreeNode.TreeNodeView, IAlarmSystemVirtualTerminalTreeNodeView, Dratara.Application.Views.TreeView.Core.TreeNode.ITreeNodeView, Dratara.Application.Views.TreeView.Core.TreeNode.IBaseTreeNodeView, Dratara.Application.Commands.ICommandSource, IAlarmSystemVirtualTerminalTreeNodeViewEvents, Dratara.Application.Views.TreeView.Core.TreeNode.ITreeNodeViewEvents, Dratara.Application.Views.TreeView.Core.TreeNode.IBaseTreeNodeViewEvents
    {
        public AlarmSystemVirtualTerminalTreeNodeView(Dratara.Application.Views.TreeView.Core.ITreeView treeView) : base(treeView) { }

        public IAlarmSystemVirtualTerminalTreeNodeViewEvents EventsHandler
        {
            get { return (IAlarmSystemVirtualTerminalTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (Dratara.Application.Views.TreeView.Core.TreeNode.ITreeNodeViewEvents)value; }
        }

        /// <summary>
        /// The typed getter runs first, so a stored handler of the wrong type throws here rather
        /// than being skipped.
        /// </summary>
        public void OnShowConfigureZonesMappingViewCommand() { EventsHandler?.OnShowConfigureZonesMappingViewCommand(); }

        /// <summary>
        /// This command has the same forwarding as above. A null handler means the call is ignored.
        /// </summary>
        public void OnShowTerminalInitializeViewCommand() { EventsHandler?.OnShowTerminalInitializeViewCommand(); }
    }

    /// <summary>
    /// This subclass declares no handler property of its own. Its handler is therefore typed as
    /// IAlarmSystemVirtualTerminalTreeNodeViewEvents, and its commands go to that handler.
    /// </summary>
    public class GalaxyVirtualTerminalTreeNodeView : AlarmSystemVirtualTerminalTreeNodeView, IGalaxyVirtualTerminalTreeNodeView, IAlarmSystemVirtualTerminalTreeNodeView, Dratara.Application.Views.TreeView.Core.TreeNode.ITreeNodeView, Dratara.Application.Views.TreeView.Core.TreeNode.IBaseTreeNodeView, Dratara.Application.Commands.ICommandSource
    {
        /// <summary>
        /// The constructor passes the tree view through the alarm-system view's constructor to
        /// TreeNodeView.
        /// </summary>
        public GalaxyVirtualTerminalTreeNodeView(Dratara.Application.Views.TreeView.Core.ITreeView treeView) : base(treeView) { }
    }

    public class CommunicationServerTreeNodeView : Dratara.Application.Views.TreeView.Core.TreeNode.TreeNodeView, ICommunicationServerTreeNodeView, Dratara.Application.Views.TreeView.Core.TreeNode.ITreeNodeView, Dratara.Application.Views.TreeView.Core.TreeNode.IBaseTreeNodeView, Dratara.Application.Commands.ICommandSource, ICommunicationServerTreeNodeViewEvents, Dratara.Application.Views.TreeView.Core.TreeNode.ITreeNodeViewEvents, Dratara.Application.Views.TreeView.Core.TreeNode.IBaseTreeNodeViewEvents
    {
        public CommunicationServerTreeNodeView(Dratara.Application.Views.TreeView.Core.ITreeView treeView) : base(treeView) { }

        public ICommunicationServerTreeNodeViewEvents EventsHandler
        {
            get { return (ICommunicationServerTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (Dratara.Application.Views.TreeView.Core.TreeNode.ITreeNodeViewEvents)value; }
        }

        /// <summary>
        /// The call is forwarded to the handler, and nothing happens when the handler is null.
        /// </summary>
        public void OnSendConfigurationDumpCommand() { EventsHandler?.OnSendConfigurationDumpCommand(); }

        /// <summary>
        /// This call is forwarded independently of the configuration-dump command, and the two can
        /// be called in any order.
        /// </summary>
        public void OnUpdateFirmwareCommand() { EventsHandler?.OnUpdateFirmwareCommand(); }
    }

    /// <summary>
    /// This view has only the typed handler property and no commands of its own.
    /// </summary>
    public class DirectoryServiceVirtualTerminalTreeNodeView : Dratara.Application.Views.TreeView.Core.TreeNode.TreeNodeView, IDirectoryServiceVirtualTerminalTreeNodeView, Dratara.Application.Views.TreeView.Core.TreeNode.ITreeNodeView, Dratara.Application.Views.TreeView.Core.TreeNode.IBaseTreeNodeView, Dratara.Application.Commands.ICommandSource, IDirectoryServiceVirtualTerminalTreeNodeViewEvents, Dratara.Application.Views.TreeView.Core.TreeNode.ITreeNodeViewEvents, Dratara.Application.Views.TreeView.Core.TreeNode.IBaseTreeNodeViewEvents
    {
        public DirectoryServiceVirtualTerminalTreeNodeView(Dratara.Application.Views.TreeView.Core.ITreeView treeView) : base(treeView) { }

        public IDirectoryServiceVirtualTerminalTreeNodeViewEvents EventsHandler
        {
            // A null handler reads as null. A handler of another type throws InvalidCastException.
            get { return (IDirectoryServiceVirtualTerminalTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (Dratara.Application.Views.TreeView.Core.TreeNode.ITreeNodeViewEvents)value; }
        }
    }

}
