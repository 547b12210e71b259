/*
 * Root node contract narrowing its events handler to the door function-keys root events.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
	public interface IAccessDoorFunctionKeysTreeNodeView : IRootTreeNodeView
	{
		new IAccessDoorFunctionKeysTreeNodeViewEvents EventsHandler { get; set; }
	}
}
