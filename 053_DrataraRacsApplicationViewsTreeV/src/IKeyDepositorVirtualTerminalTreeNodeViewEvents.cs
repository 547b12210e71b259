/*
 * Adds two parameterless callbacks, a configuration dump and a clock setting, to the members of
 * ITreeNodeViewEvents.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
	public interface IKeyDepositorVirtualTerminalTreeNodeViewEvents : ITreeNodeViewEvents
	{
		void OnConfigurationDumpCommand();
		void OnSetClockCommand();
	}
}
