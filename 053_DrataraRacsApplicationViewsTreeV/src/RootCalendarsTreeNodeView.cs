/*
 * Root node view for calendars. It retypes the base events handler and forwards the
 * add-calendar-based-on command to it.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView;

public class RootCalendarsTreeNodeView : RootTreeNodeView, IRootCalendarsTreeNodeView
{
    public RootCalendarsTreeNodeView(ITreeView treeView)
		: base(treeView)
	{
	}

	#region Implementation of IRootCalendarsTreeNodeView

	/// <summary>
	/// The getter casts the base handler. Null passes through, and a non-null handler of another
	/// type throws InvalidCastException.
	/// </summary>
	public new IRootCalendarsTreeNodeViewEvents EventsHandler
	{
		get { return (IRootCalendarsTreeNodeViewEvents) base.EventsHandler; }
		set { base.EventsHandler = value; }
	}

    /// <summary>
    /// Does nothing when no handler is assigned, because of the null-conditional call.
    /// </summary>
    public void OnAddCalendarBaseOnCommand()
    {
	    EventsHandler?.OnAddCalendarBaseOnCommand();
    }

    #endregion
}
