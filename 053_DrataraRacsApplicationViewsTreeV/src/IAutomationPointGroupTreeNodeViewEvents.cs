/*
 * Extends ITreeNodeViewEvents with two parameterless callbacks, and
 * IAutomationPointGroupTreeNodeView exposes it as its handler type.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
	public interface IAutomationPointGroupTreeNodeViewEvents : ITreeNodeViewEvents
	{
		void OnAddAutomationPointCommand();

		void OnExecuteRemoteCommand();
	}
}
