/*
 * Declares how each command the adapter sends is built; every method returns a
 * CommunicationCommand, which MC16CommunicationService appends as text after the session-token
 * line of its request. Controller commands take the controller's address and communication key,
 * the process commands take only a process ID, and discovery takes nothing. The methods that read
 * or query state (GetDevices, GetDeviceState, GetMode, IsProcessActive) take no operator ID, while
 * every other method that addresses a controller does.
 */
using System;

namespace Dratara.Infrastructure.Communication.MC16.Commands
{
    /// <summary>
    /// Builds the commands the adapter sends to the controllers.
    /// </summary>
    public interface ICommunicationCommandsFactory
    {
        CommunicationCommand CreateGetDevicesCommand(string controllerAddress, string communicationKey, string options);

        CommunicationCommand CreateGetDeviceStateCommand(string controllerAddress, string communicationKey, int internalAddress);

        CommunicationCommand CreateSetOutputLinePatternCommand(string controllerAddress, string communicationKey, int internalAddress,
            string objectName, string pattern, int priority, int operatorId);

        CommunicationCommand CreateRefreshOutputLineCommand(string controllerAddress, string communicationKey, int internalAddress,
            string objectName, int operatorId);

        CommunicationCommand CreateRestartCommand(string controllerAddress, string communicationKey, int operatorId, bool clearDynamicData);

        CommunicationCommand CreateGetModeCommand(string controllerAddress, string communicationKey);

        CommunicationCommand CreateSetClockCommand(string controllerAddress, string communicationKey, DateTime clockValue, int operatorId);

        CommunicationCommand CreateChangeCommunicationKeyCommand(string controllerAddress, string communicationKey, string newCommunicationKey,
            int operatorId);

        /// <summary>
        /// Takes no controller address or key, unlike every other controller command.
        /// </summary>
        CommunicationCommand CreateDiscoverControllersCommand();

        /// <summary>
        /// credentialId is nullable, so a remote command may be sent without a credential.
        /// </summary>
        CommunicationCommand CreateExecuteRemoteCommandCommand(string controllerAddress, string communicationKey, short objectType, int objectId,
            short functionCode, int functionParameter, int? credentialId, bool raiseEvents, int operatorId);

        CommunicationCommand CreateSetLicenseFileCommand(string controllerAddress, string communicationKey, string licenseFileContent, int operatorId);

        /// <summary>
        /// Takes the firmware's bytes rather than a file path, so the caller must read the file
        /// first.
        /// </summary>
        CommunicationCommand CreateUpdateFirmwareCommand(string controllerAddress, string communicationKey, byte[] firmware, int operatorId);

        CommunicationCommand CreateRunProcessCommand(int processId);

        CommunicationCommand CreateStopProcessCommand(int processId);

        CommunicationCommand CreateIsProcessActiveCommand(int processId);
    }
}
