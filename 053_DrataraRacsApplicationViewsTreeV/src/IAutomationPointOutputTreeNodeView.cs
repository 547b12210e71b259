/*
 * Node view on ITreeNodeView that redeclares EventsHandler with the type
 * IAutomationPointOutputTreeNodeViewEvents.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;


namespace Dratara.Racs.Application.Views.TreeView
{
	public interface IAutomationPointOutputTreeNodeView : ITreeNodeView
	{
		new IAutomationPointOutputTreeNodeViewEvents EventsHandler { get; set; }
	}
}
