/*
 * Root node contract narrowing its events handler to the access point control-commands events.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
	public interface IAccessPointControlCommandsTreeNodeView : IRootTreeNodeView
	{
		new IAccessPointControlCommandsTreeNodeViewEvents EventsHandler { get; set; }
	}
}
