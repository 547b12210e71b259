// Stand-in for the host SDK's manager base classes (VideoOS.Platform.AccessControl.Plugin): what a plug-in overrides,
// and the Fire* calls it makes, which raise plain events that the host (here a test) listens to.
using System;
using System.Collections.Generic;
using System.Linq;
using VideoOS.Platform.AccessControl.Plugin.EventArguments;

namespace VideoOS.Platform.AccessControl.Plugin
{
    public abstract class ACConnectionManager
    {
        public event EventHandler<ACConnectionStateChangedEventArgs> ACSystemConnectionStateChanged;

        public abstract ACUserCredentialsValidationResult ValidateUserCredentials(string username, string password);
        public abstract void Connect();
        public abstract void Disconnect();

        protected void FireACSystemConnectionStateChanged(bool isConnected)
        {
            ACSystemConnectionStateChanged?.Invoke(this, new ACConnectionStateChangedEventArgs(isConnected));
        }
    }

    public abstract class ACConfigurationManager
    {
        public event EventHandler<ACFetchConfigurationStatusChangedEventArgs> FetchConfigurationStatusChanged;

        public abstract void ApplyConfiguration(ACConfiguration configuration);
        public abstract void StartFetchConfiguration();
        public abstract void CancelFetchConfiguration();

        protected void FireFetchConfigurationStatusChanged(ACFetchConfigurationStatusChangedEventArgs e)
        {
            FetchConfigurationStatusChanged?.Invoke(this, e);
        }
    }

    public abstract class ACCredentialHolderManager
    {
        public virtual bool CredentialHolderImageOverrideEnabled => false;
        public virtual bool CredentialHolderSearchSupported => false;

        public abstract ACCredentialHolder GetCredentialHolder(string credentialHolderId);
        public abstract ACCredentialHolderSearchResults SearchCredentialHolders(string searchString, int searchLimit);
    }

    public abstract class ACCommandManager
    {
        public abstract ACCommandResult ExecuteCommand(string operationableInstanceId, string commandTypeId);
    }

    public abstract class ACStateManager
    {
        public event EventHandler<ACStatesChangedEventArgs> StatesChanged;

        public abstract IEnumerable<ACState> GetStates(IEnumerable<string> operationableInstanceIds);

        protected void FireStatesChanged(IEnumerable<ACState> states)
        {
            StatesChanged?.Invoke(this, new ACStatesChangedEventArgs(states.ToList()));
        }
    }

    public abstract class ACEventManager
    {
        public event EventHandler<ACEventsOccurredEventArgs> EventsOccurred;

        protected void FireEventsOccurred(IEnumerable<ACEvent> events)
        {
            EventsOccurred?.Invoke(this, new ACEventsOccurredEventArgs(events.ToList()));
        }
    }
}

namespace VideoOS.Platform.AccessControl.Plugin.EventArguments
{
    public class ACConnectionStateChangedEventArgs : EventArgs
    {
        public ACConnectionStateChangedEventArgs(bool isConnected)
        {
            IsConnected = isConnected;
        }

        public bool IsConnected { get; }
    }

    public class ACStatesChangedEventArgs : EventArgs
    {
        public ACStatesChangedEventArgs(IList<ACState> states)
        {
            States = states;
        }

        public IList<ACState> States { get; }
    }

    public class ACEventsOccurredEventArgs : EventArgs
    {
        public ACEventsOccurredEventArgs(IList<ACEvent> events)
        {
            Events = events;
        }

        public IList<ACEvent> Events { get; }
    }
}
