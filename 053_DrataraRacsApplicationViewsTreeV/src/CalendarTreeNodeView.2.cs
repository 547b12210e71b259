/*
 * Tree node view for a calendar. It passes an edit-date-list command on to its events handler,
 * which is stored in the base class and retyped here.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView;

public class CalendarTreeNodeView : TreeNodeView, ICalendarTreeNodeView, ICalendarTreeNodeViewEvents
{
    #region Constructors

    public CalendarTreeNodeView(ITreeView treeView) : base(treeView)
    {
    }

    #endregion

    #region ICalendarTreeNodeView Members

    public new ICalendarTreeNodeViewEvents EventsHandler
    {
        get => (ICalendarTreeNodeViewEvents) base.EventsHandler;
        // This writes the base property, so the base class and this view share one handler.
        set => base.EventsHandler = (ITreeNodeViewEvents) value;
    }

    public void OnEditDateListCommand()
    {
        // If no handler is set, the command is dropped.
        EventsHandler?.OnEditDateListCommand();
    }

    #endregion
}
