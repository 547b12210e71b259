/*
 * Node view contract on ITreeNodeView that types its EventsHandler as IDisplayTreeNodeViewEvents.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;


namespace Dratara.Racs.Application.Views.TreeView
{
	public interface IDisplayTreeNodeView : ITreeNodeView
	{
		new IDisplayTreeNodeViewEvents EventsHandler { get; set; }
	}
}
