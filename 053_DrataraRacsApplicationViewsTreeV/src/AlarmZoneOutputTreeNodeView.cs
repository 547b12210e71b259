/*
 * Tree-node view that presents the handler from TreeNodeView under this node's events interface
 * and has no other behavior.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using global::Dratara.Application.Views.TreeView.Core;
    using global::Dratara.Application.Views.TreeView.Core.TreeNode;

    public class AlarmZoneOutputTreeNodeView : TreeNodeView, IAlarmZoneOutputTreeNodeView, IAlarmZoneOutputTreeNodeViewEvents
    {
        public AlarmZoneOutputTreeNodeView(ITreeView treeView) : base(treeView) { }

        /// <summary>
        /// A read casts the stored object. A write casts the value to ITreeNodeViewEvents and
        /// stores it in the base.
        /// </summary>
        public new IAlarmZoneOutputTreeNodeViewEvents EventsHandler
        {
            get { return (IAlarmZoneOutputTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (ITreeNodeViewEvents)value; }
        }
    }
}
