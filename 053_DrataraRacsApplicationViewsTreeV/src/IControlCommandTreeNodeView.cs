/*
 * Node view contract on ITreeNodeView that types its EventsHandler as
 * IControlCommandTreeNodeViewEvents.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;


namespace Dratara.Racs.Application.Views.TreeView
{
	public interface IControlCommandTreeNodeView : ITreeNodeView
	{
		new IControlCommandTreeNodeViewEvents EventsHandler { get; set; }
	}
}
