/*
 * Node view contract on ITreeNodeView that types its EventsHandler as
 * IGlobalAccessZoneTreeNodeViewEvents.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;


namespace Dratara.Racs.Application.Views.TreeView
{
	public interface IGlobalAccessZoneTreeNodeView : ITreeNodeView
	{
		new IGlobalAccessZoneTreeNodeViewEvents EventsHandler { get; set; }
	}
}
