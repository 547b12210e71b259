/*
 * Common base for the alarm system input, output and zone node views. It narrows the handler
 * stored by TreeNodeView to its own events interface.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using global::Dratara.Application.Views.TreeView.Core;
    using global::Dratara.Application.Views.TreeView.Core.TreeNode;

    public class AlarmSystemObjectTreeNodeView : TreeNodeView, IAlarmSystemObjectTreeNodeView, IAlarmSystemObjectTreeNodeViewEvents
    {
        public AlarmSystemObjectTreeNodeView(ITreeView treeView) : base(treeView) { }

        /// <summary>
        /// Subclasses read and write through this property, so its casts run beneath theirs.
        /// </summary>
        public new IAlarmSystemObjectTreeNodeViewEvents EventsHandler
        {
            get { return (IAlarmSystemObjectTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (ITreeNodeViewEvents)value; }
        }
    }
}
