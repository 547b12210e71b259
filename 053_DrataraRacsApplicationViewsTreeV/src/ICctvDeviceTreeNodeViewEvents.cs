/*
 * Adds two parameterless callbacks to ITreeNodeViewEvents, and ICctvDeviceTreeNodeView uses it as
 * its handler type.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
	public interface ICctvDeviceTreeNodeViewEvents : ITreeNodeViewEvents
	{
		void OnSendConfigurationDumpCommand();

		void OnInitializeDeviceCommand();
	}
}
