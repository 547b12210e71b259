/*
 * Declares calls that each send one command through a communication server. Controller commands
 * take the controller's address and communication key first. DiscoverControllers and the three
 * process calls name no controller. Each call returns a CommunicationCommandResult or a subtype
 * that adds its own answer.
 */
using System;
using Dratara.Infrastructure.Communication.MC16.Commands;

namespace Dratara.Infrastructure.Communication.MC16.Adapter
{
    /// <summary>
    /// Commands to controllers, each reached by its address with port and communication key, and to the server's own
    /// processes, each by its process code.
    /// </summary>
    public interface ICommunicationServiceAdapter
    {
        GetDevicesResult GetDevices(string controllerAddress, string communicationKey, string options);

        /// <summary>
        /// internalAddress is sent as its invariant decimal digits.
        /// </summary>
        GetDeviceStateResult GetDeviceStateCommand(string controllerAddress, string communicationKey, int internalAddress);

        SetOutputLinePatternResult SetOutputLinePatternCommand(string controllerAddress, string communicationKey, int internalAddress,
            string objectName, string pattern, int priority, int operatorId);

        RefreshOutputLineResult RefreshOutputLineCommand(string controllerAddress, string communicationKey, int internalAddress,
            string objectName, int operatorId);

        /// <summary>
        /// clearDynamicData is sent as "True" or "False".
        /// </summary>
        CommunicationCommandResult Restart(string controllerAddress, string communicationKey, int operatorId, bool clearDynamicData);

        CommunicationCommandResult GetMode(string controllerAddress, string communicationKey);

        /// <summary>
        /// clockValue is sent to the second, with no time zone.
        /// </summary>
        CommunicationCommandResult SetClock(string controllerAddress, string communicationKey, DateTime clockValue, int operatorId);

        CommunicationCommandResult ChangeCommunicationKey(string controllerAddress, string communicationKey, string newCommunicationKey,
            int operatorId);

        DiscoverControllersResult DiscoverControllers();

        /// <summary>
        /// A null credentialId is sent as an empty argument line.
        /// </summary>
        CommunicationCommandResult ExecuteRemoteCommand(string controllerAddress, string communicationKey, short objectType, int objectId,
            short functionCode, int functionParameter, int? credentialId, bool raiseEvents, int operatorId);

        CommunicationCommandResult SetLicenseFile(string controllerAddress, string communicationKey, string licenseFileContent, int operatorId);

        /// <summary>
        /// firmware must not be null: the command builder Base64-encodes it.
        /// </summary>
        CommunicationCommandResult UpdateFirmware(string controllerAddress, string communicationKey, byte[] firmware, int operatorId);

        CommunicationCommandResult RunProcess(int processId);

        CommunicationCommandResult StopProcess(int processId);

        IsProcessActiveResult IsProcessActive(int processId);
    }
}
