/*
 * Adds two CommandState properties, each with a getter and a setter: one for sending a
 * configuration dump and one for updating firmware.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
	using Dratara.Application.Commands;
	using Dratara.Application.Presenters.TreeView.Core;

	public interface IRootCommunicationServersTreeNodeViewPresenterCommandStates : IRootTreeNodeViewPresenterCommandStates
	{
		CommandState SendConfigurationDumpCommandState { get; set; }

		CommandState UpdateFirmwareCommandState { get; set; }
	}
}
