/*
 * Root tree node for calendars that forwards an extra "add based on" command to its typed events
 * handler.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
	public class RootCalendarsTreeNodeView : RootTreeNodeView, IRootCalendarsTreeNodeView, IRootCalendarsTreeNodeViewEvents
	{
		public RootCalendarsTreeNodeView(ITreeView treeView) : base(treeView)
		{
		}

		public new IRootCalendarsTreeNodeViewEvents EventsHandler
		{
			get { return (IRootCalendarsTreeNodeViewEvents)base.EventsHandler; }
			set { base.EventsHandler = (IRootTreeNodeViewEvents)value; }
		}

		/// <summary>
		/// Goes through the casting getter, so the handler must be set and implement
		/// IRootCalendarsTreeNodeViewEvents, or the call throws.
		/// </summary>
		public void OnAddCalendarBaseOnCommand()
		{
			EventsHandler.OnAddCalendarBaseOnCommand();
		}
	}
}
