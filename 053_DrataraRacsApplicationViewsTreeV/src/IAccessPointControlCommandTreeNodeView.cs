/*
 * Node contract that narrows its events handler to the access point control-command events.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
	public interface IAccessPointControlCommandTreeNodeView : ITreeNodeView
	{
		new IAccessPointControlCommandTreeNodeViewEvents EventsHandler { get; set; }
	}
}
