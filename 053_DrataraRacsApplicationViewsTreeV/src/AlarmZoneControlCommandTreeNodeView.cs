/*
 * Tree-node view without logic of its own. It presents the handler stored by TreeNodeView as this
 * node's events interface.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using global::Dratara.Application.Views.TreeView.Core;
    using global::Dratara.Application.Views.TreeView.Core.TreeNode;

    public class AlarmZoneControlCommandTreeNodeView : TreeNodeView, IAlarmZoneControlCommandTreeNodeView, IAlarmZoneControlCommandTreeNodeViewEvents
    {
        public AlarmZoneControlCommandTreeNodeView(ITreeView treeView) : base(treeView) { }

        /// <summary>
        /// The getter casts to that interface and throws on a mismatched handler. The setter stores
        /// the value as ITreeNodeViewEvents.
        /// </summary>
        public new IAlarmZoneControlCommandTreeNodeViewEvents EventsHandler
        {
            get { return (IAlarmZoneControlCommandTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (ITreeNodeViewEvents)value; }
        }
    }
}
