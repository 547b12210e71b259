/*
 * Holds one settable CommandState for each access-controller command on top of the base tree-node
 * command states. The commands run from showing the command menu through initialization,
 * configuration dump, clock, restart, communication key, license, firmware, hardware resources and
 * network assignment.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    public interface IAccessControllerTreeNodeViewPresenterCommandStates : ITreeNodeViewPresenterCommandStates
    {
        CommandState ShowAccessControllerCommandsCommandState { get; set; }

        CommandState InitializeControllerCommandState { get; set; }

        CommandState SendingConfigurationDumpCommandState { get; set; }

        CommandState SetClockCommandState { get; set; }

        CommandState RestartControllerCommandState { get; set; }

        CommandState SetCommunicationKeyCommandState { get; set; }

        CommandState SetLicenseFileCommandState { get; set; }

        CommandState UpdateFirmwareCommandState { get; set; }

        CommandState ConfigureHardwareResourcesCommandState { get; set; }
        CommandState AssignNetworkCommandState { get; set; }
    }
}
