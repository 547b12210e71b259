/*
 * Adds two parameterless callbacks to ITreeNodeViewEvents, which ICommunicationServerTreeNodeView
 * uses as its handler type.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
	public interface ICommunicationServerTreeNodeViewEvents : ITreeNodeViewEvents
	{
		void OnSendConfigurationDumpCommand();
		void OnUpdateFirmwareCommand();
	}
}
