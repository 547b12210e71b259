/*
 * Tree-node view whose sole member beyond the constructor exposes the handler kept by TreeNodeView
 * as this node's events interface.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using global::Dratara.Application.Views.TreeView.Core;
    using global::Dratara.Application.Views.TreeView.Core.TreeNode;

    public class AlarmZoneInputTreeNodeView : TreeNodeView, IAlarmZoneInputTreeNodeView, IAlarmZoneInputTreeNodeViewEvents
    {
        public AlarmZoneInputTreeNodeView(ITreeView treeView) : base(treeView) { }

        /// <summary>
        /// Casts on read and casts to ITreeNodeViewEvents on write. Null passes through unchanged.
        /// </summary>
        public new IAlarmZoneInputTreeNodeViewEvents EventsHandler
        {
            get { return (IAlarmZoneInputTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (ITreeNodeViewEvents)value; }
        }
    }
}
