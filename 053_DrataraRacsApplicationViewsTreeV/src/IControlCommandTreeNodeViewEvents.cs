/*
 * Adds one parameterless OnExecuteRemoteCommand callback to the members of ITreeNodeViewEvents.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
	public interface IControlCommandTreeNodeViewEvents : ITreeNodeViewEvents
	{
		void OnExecuteRemoteCommand();
	}
}
