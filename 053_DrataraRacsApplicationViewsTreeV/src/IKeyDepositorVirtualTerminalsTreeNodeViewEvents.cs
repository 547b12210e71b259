/*
 * Adds OnConfigurationDumpCommand to ITreeNodeViewEvents, unrelated by inheritance to the singular
 * terminal's events interface.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
	public interface IKeyDepositorVirtualTerminalsTreeNodeViewEvents : ITreeNodeViewEvents
	{
		void OnConfigurationDumpCommand();
	}
}
