/*
 * Node view contract on ITreeNodeView that types its EventsHandler as
 * IFunctionKeyTreeNodeViewEvents.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;


namespace Dratara.Racs.Application.Views.TreeView
{
	public interface IFunctionKeyTreeNodeView : ITreeNodeView
	{
		new IFunctionKeyTreeNodeViewEvents EventsHandler { get; set; }
	}
}
