/*
 * Tree-node view deriving from AlarmSystemObjectTreeNodeView that only re-types the inherited
 * handler for this node's events interface.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using global::Dratara.Application.Views.TreeView.Core;

    public class AlarmSystemOutputTreeNodeView : AlarmSystemObjectTreeNodeView, IAlarmSystemOutputTreeNodeView, IAlarmSystemOutputTreeNodeViewEvents
    {
        public AlarmSystemOutputTreeNodeView(ITreeView treeView) : base(treeView) { }

        /// <summary>
        /// The setter needs no cast because the value converts implicitly to the parent's events
        /// type; the parent's setter then stores it.
        /// </summary>
        public new IAlarmSystemOutputTreeNodeViewEvents EventsHandler
        {
            get { return (IAlarmSystemOutputTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }
    }
}
