using System;
using System.Text;

namespace Dratara.Infrastructure.Communication.MC16.Commands
{
    public class CommunicationCommandsFactory : ICommunicationCommandsFactory
    {
        public CommunicationCommand CreateGetDevicesCommand(string controllerAddress, string communicationKey, string options)
        {
            return new CommunicationCommand("GetDevices", controllerAddress, communicationKey, options);
        }

        public CommunicationCommand CreateGetDeviceStateCommand(string controllerAddress, string communicationKey, int internalAddress)
        {
            return new CommunicationCommand("GetDeviceState", controllerAddress, communicationKey, internalAddress);
        }

        public CommunicationCommand CreateSetOutputLinePatternCommand(string controllerAddress, string communicationKey, int internalAddress,
            string objectName, string pattern, int priority, int operatorId)
        {
            return new CommunicationCommand("SetOutputLinePattern", controllerAddress, communicationKey, internalAddress, objectName, pattern,
                priority, operatorId);
        }

        public CommunicationCommand CreateRefreshOutputLineCommand(string controllerAddress, string communicationKey, int internalAddress,
            string objectName, int operatorId)
        {
            return new CommunicationCommand("RefreshOutputLine", controllerAddress, communicationKey, internalAddress, objectName, operatorId);
        }

        public CommunicationCommand CreateRestartCommand(string controllerAddress, string communicationKey, int operatorId, bool clearDynamicData)
        {
            return new CommunicationCommand("Restart", controllerAddress, communicationKey, operatorId, clearDynamicData);
        }

        public CommunicationCommand CreateGetModeCommand(string controllerAddress, string communicationKey)
        {
            return new CommunicationCommand("GetMode", controllerAddress, communicationKey);
        }

        /// <summary>
        /// The time goes as the controller keeps it: local time, to the second.
        /// </summary>
        public CommunicationCommand CreateSetClockCommand(string controllerAddress, string communicationKey, DateTime clockValue, int operatorId)
        {
            return new CommunicationCommand("SetClock", controllerAddress, communicationKey, clockValue.ToString("yyyy-MM-dd HH:mm:ss"), operatorId);
        }

        public CommunicationCommand CreateChangeCommunicationKeyCommand(string controllerAddress, string communicationKey, string newCommunicationKey,
            int operatorId)
        {
            return new CommunicationCommand("ChangeCommunicationKey", controllerAddress, communicationKey, newCommunicationKey, operatorId);
        }

        /// <summary>
        /// Asks the server for the controllers it reaches: a command to no controller (no address, no key).
        /// </summary>
        public CommunicationCommand CreateDiscoverControllersCommand()
        {
            return new CommunicationCommand("DiscoverControllers", string.Empty, string.Empty);
        }

        /// <summary>
        /// A function run on an object of the controller (by its system object code and id), for a credential or none (an
        /// empty line).
        /// </summary>
        public CommunicationCommand CreateExecuteRemoteCommandCommand(string controllerAddress, string communicationKey, short objectType, int objectId,
            short functionCode, int functionParameter, int? credentialId, bool raiseEvents, int operatorId)
        {
            return new CommunicationCommand("ExecuteRemoteCommand", controllerAddress, communicationKey, objectType, objectId, functionCode,
                functionParameter, credentialId, raiseEvents, operatorId);
        }

        /// <summary>
        /// The controller's own licence file; its text goes in Base64 on one line, as its lines would split the command's.
        /// </summary>
        public CommunicationCommand CreateSetLicenseFileCommand(string controllerAddress, string communicationKey, string licenseFileContent, int operatorId)
        {
            return new CommunicationCommand("SetLicenseFile", controllerAddress, communicationKey,
                Convert.ToBase64String(Encoding.UTF8.GetBytes(licenseFileContent ?? string.Empty)), operatorId);
        }

        /// <summary>
        /// The firmware file's bytes, in Base64 on one line.
        /// </summary>
        public CommunicationCommand CreateUpdateFirmwareCommand(string controllerAddress, string communicationKey, byte[] firmware, int operatorId)
        {
            return new CommunicationCommand("UpdateFirmware", controllerAddress, communicationKey, Convert.ToBase64String(firmware), operatorId);
        }

        /// <summary>
        /// Starts a process of the server (by its process code): like the commands below, a command to no controller.
        /// </summary>
        public CommunicationCommand CreateRunProcessCommand(int processId)
        {
            return new CommunicationCommand("RunProcess", string.Empty, string.Empty, processId);
        }

        public CommunicationCommand CreateStopProcessCommand(int processId)
        {
            return new CommunicationCommand("StopProcess", string.Empty, string.Empty, processId);
        }

        public CommunicationCommand CreateIsProcessActiveCommand(int processId)
        {
            return new CommunicationCommand("IsProcessActive", string.Empty, string.Empty, processId);
        }
    }
}
