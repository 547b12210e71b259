/*
 * Root tree-node view with no commands of its own. It narrows the handler held by RootTreeNodeView
 * to this node's events interface.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using global::Dratara.Application.Views.TreeView.Core;
    using global::Dratara.Application.Views.TreeView.Core.TreeNode;

    public class AlarmZoneOutputsTreeNodeView : RootTreeNodeView, IAlarmZoneOutputsTreeNodeView, IAlarmZoneOutputsTreeNodeViewEvents
    {
        public AlarmZoneOutputsTreeNodeView(ITreeView treeView) : base(treeView) { }

        /// <summary>
        /// The getter throws on a handler lacking this interface. The setter stores the value
        /// through IRootTreeNodeViewEvents.
        /// </summary>
        public new IAlarmZoneOutputsTreeNodeViewEvents EventsHandler
        {
            get { return (IAlarmZoneOutputsTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (IRootTreeNodeViewEvents)value; }
        }
    }
}
