/*
 * Root node contract narrowing its events handler to the door control-commands root events.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
	public interface IAccessDoorControlCommandsTreeNodeView : IRootTreeNodeView
	{
		new IAccessDoorControlCommandsTreeNodeViewEvents EventsHandler { get; set; }
	}
}
