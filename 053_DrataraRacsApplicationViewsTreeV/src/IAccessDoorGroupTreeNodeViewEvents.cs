/*
 * Door group events add two callbacks: adding an access door and executing a remote command.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
	public interface IAccessDoorGroupTreeNodeViewEvents : ITreeNodeViewEvents
	{
		void OnAddAccessDoorCommand();
		void OnExecuteRemoteCommand();
	}
}
