/*
 * Adds one parameterless OnAddVirtualControllerFunctionKeyCommand callback to ITreeNodeViewEvents.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
	public interface IHireVirtualTerminalTreeNodeViewEvents : ITreeNodeViewEvents
	{
		void OnAddVirtualControllerFunctionKeyCommand();
	}
}
