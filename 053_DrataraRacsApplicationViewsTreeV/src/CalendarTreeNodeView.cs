/*
 * A calendar tree node view that forwards the edit-date-list command to the handler stored in the
 * base class. It reaches that handler through the typed EventsHandler property.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class CalendarTreeNodeView : TreeNodeView, ICalendarTreeNodeView, ICalendarTreeNodeViewEvents
    {
        public CalendarTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        public ICalendarTreeNodeViewEvents EventsHandler
        {
            get { return (ICalendarTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void OnEditDateListCommand()
        {
            // This is a no-op while no handler is assigned, and a handler of the wrong type makes
            // the getter throw.
            EventsHandler?.OnEditDateListCommand();
        }
    }
}
