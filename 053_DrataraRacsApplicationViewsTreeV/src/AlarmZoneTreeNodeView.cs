/*
 * Tree-node view that forwards a remote command execution request to the handler stored by
 * TreeNodeView.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using global::Dratara.Application.Views.TreeView.Core;
    using global::Dratara.Application.Views.TreeView.Core.TreeNode;

    public class AlarmZoneTreeNodeView : TreeNodeView, IAlarmZoneTreeNodeView, IAlarmZoneTreeNodeViewEvents
    {
        public AlarmZoneTreeNodeView(ITreeView treeView) : base(treeView) { }

        /// <summary>
        /// Typed view of the stored handler. The getter's cast throws on a handler of another type.
        /// </summary>
        public new IAlarmZoneTreeNodeViewEvents EventsHandler
        {
            get { return (IAlarmZoneTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (ITreeNodeViewEvents)value; }
        }

        /// <summary>
        /// If no handler is set, the ?. skips the call and nothing happens.
        /// </summary>
        public void OnExecuteRemoteCommand() => EventsHandler?.OnExecuteRemoteCommand();
    }
}
