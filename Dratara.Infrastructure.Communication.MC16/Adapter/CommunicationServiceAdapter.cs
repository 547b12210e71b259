/*
 * Turns each controller or server-process call into a CommunicationCommand through the commands
 * factory, then sends it with the service's Execute, passing the server and session token fixed at
 * construction. The result factory builds the typed result from the service's reply. Every public
 * method is a one-line pass through the private Execute; the methods differ only in the command
 * they build and the result type they ask for. The server and token never change, so another
 * server or session needs another adapter from the adapter factory.
 */
using System;
using Dratara.Domain.Communication.Entities;
using Dratara.Infrastructure.Communication.MC16.Commands;

namespace Dratara.Infrastructure.Communication.MC16.Adapter
{
    /// <summary>
    /// Sends each command to one communication server's service in one operator session.
    /// </summary>
    public class CommunicationServiceAdapter : ICommunicationServiceAdapter
    {
        /// <summary>
        /// Server chosen when the adapter was made; every command goes to it, whatever controller
        /// address the command names.
        /// </summary>
        private readonly CommunicationServer _server;
        /// <summary>
        /// Operator session sent with every command.
        /// </summary>
        private readonly Guid _sessionToken;
        private readonly IMC16CommunicationService _communicationService;
        /// <summary>
        /// Builds each call's command: its code, the address and key lines, and the arguments as
        /// invariant text.
        /// </summary>
        private readonly ICommunicationCommandsFactory _commandsFactory;
        /// <summary>
        /// Reads the service's reply into the result type each method asks for.
        /// </summary>
        private readonly ICommunicationCommandsResultFactory _resultFactory;

        public CommunicationServiceAdapter(CommunicationServer server, Guid sessionToken, IMC16CommunicationService communicationService,
            ICommunicationCommandsFactory commandsFactory, ICommunicationCommandsResultFactory resultFactory)
        {
            _server = server;
            _sessionToken = sessionToken;
            _communicationService = communicationService;
            _commandsFactory = commandsFactory;
            _resultFactory = resultFactory;
        }

        public GetDevicesResult GetDevices(string controllerAddress, string communicationKey, string options)
        {
            // options goes through unchanged as a single argument line.
            return Execute<GetDevicesResult>(_commandsFactory.CreateGetDevicesCommand(controllerAddress, communicationKey, options));
        }

        public GetDeviceStateResult GetDeviceStateCommand(string controllerAddress, string communicationKey, int internalAddress)
        {
            return Execute<GetDeviceStateResult>(_commandsFactory.CreateGetDeviceStateCommand(controllerAddress, communicationKey, internalAddress));
        }

        public SetOutputLinePatternResult SetOutputLinePatternCommand(string controllerAddress, string communicationKey, int internalAddress,
            string objectName, string pattern, int priority, int operatorId)
        {
            return Execute<SetOutputLinePatternResult>(_commandsFactory.CreateSetOutputLinePatternCommand(controllerAddress, communicationKey,
                internalAddress, objectName, pattern, priority, operatorId));
        }

        public RefreshOutputLineResult RefreshOutputLineCommand(string controllerAddress, string communicationKey, int internalAddress,
            string objectName, int operatorId)
        {
            return Execute<RefreshOutputLineResult>(_commandsFactory.CreateRefreshOutputLineCommand(controllerAddress, communicationKey,
                internalAddress, objectName, operatorId));
        }

        public CommunicationCommandResult Restart(string controllerAddress, string communicationKey, int operatorId, bool clearDynamicData)
        {
            // clearDynamicData goes as the bool's invariant text, "True" or "False".
            return Execute<CommunicationCommandResult>(_commandsFactory.CreateRestartCommand(controllerAddress, communicationKey, operatorId,
                clearDynamicData));
        }

        public CommunicationCommandResult GetMode(string controllerAddress, string communicationKey)
        {
            return Execute<CommunicationCommandResult>(_commandsFactory.CreateGetModeCommand(controllerAddress, communicationKey));
        }

        public CommunicationCommandResult SetClock(string controllerAddress, string communicationKey, DateTime clockValue, int operatorId)
        {
            // The clock goes as yyyy-MM-dd HH:mm:ss with no zone or offset, so the DateTime's Kind
            // is not sent.
            return Execute<CommunicationCommandResult>(_commandsFactory.CreateSetClockCommand(controllerAddress, communicationKey, clockValue,
                operatorId));
        }

        public CommunicationCommandResult ChangeCommunicationKey(string controllerAddress, string communicationKey, string newCommunicationKey,
            int operatorId)
        {
            return Execute<CommunicationCommandResult>(_commandsFactory.CreateChangeCommunicationKeyCommand(controllerAddress, communicationKey,
                newCommunicationKey, operatorId));
        }

        public DiscoverControllersResult DiscoverControllers()
        {
            // Empty address and key, so the command goes to the server and names no controller.
            return Execute<DiscoverControllersResult>(_commandsFactory.CreateDiscoverControllersCommand());
        }

        public CommunicationCommandResult ExecuteRemoteCommand(string controllerAddress, string communicationKey, short objectType, int objectId,
            short functionCode, int functionParameter, int? credentialId, bool raiseEvents, int operatorId)
        {
            // A null credentialId becomes an empty argument line, because Convert.ToString of null
            // gives an empty string.
            return Execute<CommunicationCommandResult>(_commandsFactory.CreateExecuteRemoteCommandCommand(controllerAddress, communicationKey,
                objectType, objectId, functionCode, functionParameter, credentialId, raiseEvents, operatorId));
        }

        public CommunicationCommandResult SetLicenseFile(string controllerAddress, string communicationKey, string licenseFileContent, int operatorId)
        {
            // The licence text goes as Base64 of its UTF-8 bytes, and null is sent as the Base64
            // of an empty string.
            return Execute<CommunicationCommandResult>(_commandsFactory.CreateSetLicenseFileCommand(controllerAddress, communicationKey,
                licenseFileContent, operatorId));
        }

        public CommunicationCommandResult UpdateFirmware(string controllerAddress, string communicationKey, byte[] firmware, int operatorId)
        {
            // A null firmware array makes Convert.ToBase64String throw ArgumentNullException while
            // the command is built, before anything is sent.
            return Execute<CommunicationCommandResult>(_commandsFactory.CreateUpdateFirmwareCommand(controllerAddress, communicationKey, firmware,
                operatorId));
        }

        public CommunicationCommandResult RunProcess(int processId)
        {
            // Process commands carry only the process code, with an empty address and key.
            return Execute<CommunicationCommandResult>(_commandsFactory.CreateRunProcessCommand(processId));
        }

        public CommunicationCommandResult StopProcess(int processId)
        {
            return Execute<CommunicationCommandResult>(_commandsFactory.CreateStopProcessCommand(processId));
        }

        public IsProcessActiveResult IsProcessActive(int processId)
        {
            return Execute<IsProcessActiveResult>(_commandsFactory.CreateIsProcessActiveCommand(processId));
        }

        /// <summary>
        /// No exception from the service is caught here; whatever Execute returns goes straight to
        /// Create&lt;T&gt;.
        /// </summary>
        private T Execute<T>(CommunicationCommand command) where T : CommunicationCommandResult, new()
        {
            return _resultFactory.Create<T>(_communicationService.Execute(_server, _sessionToken, command));
        }
    }
}
