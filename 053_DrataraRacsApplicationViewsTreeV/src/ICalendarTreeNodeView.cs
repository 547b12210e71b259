/*
 * Node view contract on ITreeNodeView that types its EventsHandler as ICalendarTreeNodeViewEvents.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;


namespace Dratara.Racs.Application.Views.TreeView
{
	public interface ICalendarTreeNodeView : ITreeNodeView
	{
		new ICalendarTreeNodeViewEvents EventsHandler { get; set; }
	}
}
