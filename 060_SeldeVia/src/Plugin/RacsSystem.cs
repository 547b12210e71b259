/*
 * Wires one RACS client into all six managers of an access control system. Init creates the
 * properties object and the client, SetProperties refreshes settings and rebuilds the client, and
 * Close disconnects it. The manager properties return null until Init has run.
 */
using SeldeVia.Client;
using SeldeVia.Configuration;
using SeldeVia.Managers;
using System.Collections.Generic;
using VideoOS.Platform.AccessControl.Plugin;

namespace SeldeVia.Plugin
{
    public class RacsSystem : ACSystem
    {
	    private List<ACExternalCommand> _externalCommands = new List<ACExternalCommand>();

		private ConnectionManager _connectionManager;
		private ConfigurationManager _configurationManager;
		private CredentialHolderManager _credentialHolderManager;
		private CommandManager _commandManager;
		private StateManager _stateManager;
		private EventManager _eventManager;

		private SystemProperties _systemProperties;
		private IRacsClient _racsClient;


		public override ACConnectionManager ConnectionManager => _connectionManager;

		public override ACConfigurationManager ConfigurationManager => _configurationManager;

		public override ACCredentialHolderManager CredentialHolderManager => _credentialHolderManager;

		public override ACCommandManager CommandManager => _commandManager;

		public override ACStateManager StateManager => _stateManager;

		public override ACEventManager EventManager => _eventManager;

		public override IEnumerable<ACExternalCommand> ExternalCommands => _externalCommands;

		
		public override void Init(ACConfiguration configuration)
		{
			ACUtil.Log(false, "SeldeVia.Plugin", "Initializing SeldeVia.");

			_systemProperties = new SystemProperties();
			
			// The same client instance goes to every manager below, so they all share its
			// connection and the settings in _systemProperties.
			_racsClient = new RacsClient(_systemProperties);

			_connectionManager = new ConnectionManager(_racsClient);
			_configurationManager = new ConfigurationManager(_racsClient);
			_credentialHolderManager = new CredentialHolderManager(_racsClient);
			_commandManager = new CommandManager(_racsClient);
			_stateManager = new StateManager(_racsClient);
			_eventManager = new EventManager(_racsClient);
		}

		public override void Close()
		{
			// Disconnects only an open connection; Close relies on Init having already created the
			// client.
			if (_racsClient.IsConnected)
				_racsClient.Disconnect();
		}

		public override void SetProperties(IEnumerable<ACProperty> properties)
		{
			// Properties are updated before Build so that the client is rebuilt from the new
			// values rather than the previous ones.
			_systemProperties.UpdateProperties(properties);
			_racsClient.Build();
		}
	}
}
