/*
 * Root tree node view for calendars that reads the base handler as the calendar events interface
 * and forwards the add-calendar-based-on command to it.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
	public class RootCalendarsTreeNodeView : RootTreeNodeView, IRootCalendarsTreeNodeView, IRootCalendarsTreeNodeViewEvents
	{
		public RootCalendarsTreeNodeView(ITreeView treeView) : base(treeView) { }

		public IRootCalendarsTreeNodeViewEvents EventsHandler
		{
			get
			{
				return (IRootCalendarsTreeNodeViewEvents)base.EventsHandler;
			}

			set
			{
				base.EventsHandler = (IRootTreeNodeViewEvents)value;
			}
		}

		/// <summary>
		/// With no handler set, EventsHandler is null and this call throws NullReferenceException.
		/// </summary>
		public void OnAddCalendarBaseOnCommand() { EventsHandler.OnAddCalendarBaseOnCommand(); }
	}
}
