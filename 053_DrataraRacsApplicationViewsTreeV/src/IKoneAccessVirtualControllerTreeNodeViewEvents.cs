/*
 * Adds two parameterless callbacks, OnInitializeCommand and OnSynchronizeCommand, to the members
 * of ITreeNodeViewEvents.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
	public interface IKoneAccessVirtualControllerTreeNodeViewEvents : ITreeNodeViewEvents
	{
		void OnInitializeCommand();

		void OnSynchronizeCommand();
	}
}
