/*
 * Node contract that narrows its events handler to the door function-key node events.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
	public interface IAccessDoorFunctionKeyTreeNodeView : ITreeNodeView
	{
		new IAccessDoorFunctionKeyTreeNodeViewEvents EventsHandler { get; set; }
	}
}
