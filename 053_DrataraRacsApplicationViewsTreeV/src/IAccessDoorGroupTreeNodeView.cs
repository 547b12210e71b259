/*
 * Door group node contract with a handler narrowed to door group events.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
	public interface IAccessDoorGroupTreeNodeView : ITreeNodeView
	{
		new IAccessDoorGroupTreeNodeViewEvents EventsHandler { get; set; }
	}
}
