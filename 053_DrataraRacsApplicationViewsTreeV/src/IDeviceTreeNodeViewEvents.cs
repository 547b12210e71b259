/*
 * Adds three parameterless callbacks to ITreeNodeViewEvents, and IDeviceTreeNodeView uses it as
 * its handler type.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
	public interface IDeviceTreeNodeViewEvents : ITreeNodeViewEvents
	{
		void OnReplaceCommand();
		void OnInputReadStateCommand();
		void OnDeviceStatusCommand();
	}
}
