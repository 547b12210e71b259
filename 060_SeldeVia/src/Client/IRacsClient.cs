/*
 * Declares the contract for a client of a RACS server. It covers connecting, disconnecting and
 * polling, with separate connected, disconnected and payload events for event traffic and for
 * door-state traffic. It also covers queries for credential holders, credentials and configuration
 * objects, plus command execution.
 */
using SeldeVia.ConfigurationQuery;
using SeldeVia.Constants;
using SeldeVia.Events;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SeldeVia.Client
{
    public interface IRacsClient
    {
        event EventHandler EventConnected;

        event EventHandler EventDisconnected;

        event EventHandler<RacsEventArgs> RacsEventTriggered;

        event EventHandler StateConnected;

        event EventHandler StateDisconnected;

        event EventHandler<RacsStateChangedEventArgs> RacsStateChanged;

        string ServerId { get; set; }

        bool IsConnected { get; set; }

        Language CurrentLanguage { get; }

        List<RacsDoorState> LastRacsDoorStates { get; set; }

        string GetRacsLicenseStatus();

        void Build();

        string Connect();

        void Disconnect();

        void StartEventPolling();

        void GetAllRacsStates();

        IEnumerable<RacsCredentialHolder> GetRacsHolderCredentialHolders();

        RacsCredentialHolder GetRacsHolderCredentialHolderById(RacsCredentialHolderType credentialHolderType,
            int idCredential);

        CredentialData[] GetCredentials(RacsCredentialHolderType credentialHolderType, int id);

        Task<NetworkData[]> GetNetworksAsync();

        Task<AccessControllerData[]> GetDoorControllersAsync();

        Task<AccessPointData[]> GetAccessPointsAsync();

        /// <summary>
        /// Synchronous counterpart of GetAccessPointsAsync, returning the same element type.
        /// </summary>
        AccessPointData[] GetAccessPoints();

        Task<AccessDoorData[]> GetDoorsAsync();

        Task<AccessPointDoorData[]> GetAccessPointDoorsIdsAsync();

        /// <summary>
        /// objectType is a short; every RacsCommandTypes value (1030 to 1077) fits in that range.
        /// </summary>
        Task<string> RacsExecuteCommand(short objectType, int objectId, int function);
    }
}
