/*
 * Root tree-node view whose only addition over RootTreeNodeView is a handler property typed for
 * this node's events interface.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using global::Dratara.Application.Views.TreeView.Core;
    using global::Dratara.Application.Views.TreeView.Core.TreeNode;

    public class AlarmZoneControlCommandsTreeNodeView : RootTreeNodeView, IAlarmZoneControlCommandsTreeNodeView, IAlarmZoneControlCommandsTreeNodeViewEvents
    {
        public AlarmZoneControlCommandsTreeNodeView(ITreeView treeView) : base(treeView) { }

        /// <summary>
        /// Writes go through IRootTreeNodeViewEvents into the base. Reads cast back and pass null
        /// through as null.
        /// </summary>
        public new IAlarmZoneControlCommandsTreeNodeViewEvents EventsHandler
        {
            get { return (IAlarmZoneControlCommandsTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (IRootTreeNodeViewEvents)value; }
        }
    }
}
