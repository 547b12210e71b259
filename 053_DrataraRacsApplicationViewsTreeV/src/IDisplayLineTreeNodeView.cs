/*
 * Node view contract on ITreeNodeView that types its EventsHandler as
 * IDisplayLineTreeNodeViewEvents.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;


namespace Dratara.Racs.Application.Views.TreeView
{
	public interface IDisplayLineTreeNodeView : ITreeNodeView
	{
		new IDisplayLineTreeNodeViewEvents EventsHandler { get; set; }
	}
}
