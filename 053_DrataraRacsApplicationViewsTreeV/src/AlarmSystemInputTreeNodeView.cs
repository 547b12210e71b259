/*
 * Tree-node view that extends AlarmSystemObjectTreeNodeView and narrows its handler property once
 * more, to this node's events interface.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using global::Dratara.Application.Views.TreeView.Core;

    public class AlarmSystemInputTreeNodeView : AlarmSystemObjectTreeNodeView, IAlarmSystemInputTreeNodeView, IAlarmSystemInputTreeNodeViewEvents
    {
        public AlarmSystemInputTreeNodeView(ITreeView treeView) : base(treeView) { }

        /// <summary>
        /// base.EventsHandler here is the parent's typed property. A write therefore passes through
        /// the parent's setter, and a read casts twice.
        /// </summary>
        public new IAlarmSystemInputTreeNodeViewEvents EventsHandler
        {
            get { return (IAlarmSystemInputTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }
    }
}
