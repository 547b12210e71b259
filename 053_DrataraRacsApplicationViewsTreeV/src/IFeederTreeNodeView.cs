/*
 * Node view on ITreeNodeView whose EventsHandler is typed IFeederTreeNodeViewEvents.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;


namespace Dratara.Racs.Application.Views.TreeView
{
	public interface IFeederTreeNodeView : ITreeNodeView
	{
		new IFeederTreeNodeViewEvents EventsHandler { get; set; }
	}
}
