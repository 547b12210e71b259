/*
 * Root tree-node view that forwards a command assigning an entry access point to the events
 * handler kept by RootTreeNodeView.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using global::Dratara.Application.Views.TreeView.Core;
    using global::Dratara.Application.Views.TreeView.Core.TreeNode;

    public class AlarmZoneArmingPointsTreeNodeView : RootTreeNodeView, IAlarmZoneArmingPointsTreeNodeView, IAlarmZoneArmingPointsTreeNodeViewEvents
    {
        public AlarmZoneArmingPointsTreeNodeView(ITreeView treeView) : base(treeView) { }

        /// <summary>
        /// Narrowed view of the stored handler. The getter's cast throws if the handler lacks this
        /// interface.
        /// </summary>
        public new IAlarmZoneArmingPointsTreeNodeViewEvents EventsHandler
        {
            get { return (IAlarmZoneArmingPointsTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (IRootTreeNodeViewEvents)value; }
        }

        /// <summary>
        /// Uses the typed getter. With a null handler, the ?. turns the call into a no-op.
        /// </summary>
        public void OnAssignEntryAccessPointCommand() => EventsHandler?.OnAssignEntryAccessPointCommand();
    }
}
