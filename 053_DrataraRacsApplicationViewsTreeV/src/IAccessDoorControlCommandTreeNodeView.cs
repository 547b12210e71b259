/*
 * Node contract that narrows its events handler to the door control-command node events.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
	public interface IAccessDoorControlCommandTreeNodeView : ITreeNodeView
	{
		new IAccessDoorControlCommandTreeNodeViewEvents EventsHandler { get; set; }
	}
}
