/*
 * Adds two parameterless callbacks to ITreeNodeViewEvents, and IDeviceObjectTreeNodeView uses it
 * as its handler type.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
	public interface IDeviceObjectTreeNodeViewEvents : ITreeNodeViewEvents
	{
		void OnSetOutputPatternCommand();

		void OnRefreshOutputCommand();
	}
}
