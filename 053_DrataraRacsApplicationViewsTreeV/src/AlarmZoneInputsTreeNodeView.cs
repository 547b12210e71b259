/*
 * Root tree-node view adding only a typed handler property over RootTreeNodeView.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using global::Dratara.Application.Views.TreeView.Core;
    using global::Dratara.Application.Views.TreeView.Core.TreeNode;

    public class AlarmZoneInputsTreeNodeView : RootTreeNodeView, IAlarmZoneInputsTreeNodeView, IAlarmZoneInputsTreeNodeViewEvents
    {
        public AlarmZoneInputsTreeNodeView(ITreeView treeView) : base(treeView) { }

        /// <summary>
        /// The getter's cast throws InvalidCastException when the stored handler does not implement
        /// this node's events interface. The setter stores the value via IRootTreeNodeViewEvents.
        /// </summary>
        public new IAlarmZoneInputsTreeNodeViewEvents EventsHandler
        {
            get { return (IAlarmZoneInputsTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (IRootTreeNodeViewEvents)value; }
        }
    }
}
