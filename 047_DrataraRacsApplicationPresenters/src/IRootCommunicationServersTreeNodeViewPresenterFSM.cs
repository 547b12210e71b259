/*
 * Adds two read-only IRootTreeNodeViewState properties, named for the configuration dump and
 * firmware update commands.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
	using Dratara.Application.Presenters.TreeView.Core;

	public interface IRootCommunicationServersTreeNodeViewPresenterFSM : IRootTreeNodeViewPresenterFSM
	{
		IRootTreeNodeViewState StateSendConfigurationDump {
			get;
		}

		IRootTreeNodeViewState StateUpdateFirmware {
			get;
		}
	}
}
