/*
 * Builds the access-control configuration for the VideoOS.Platform access-control plugin from data
 * read through the injected IRacsClient, and reports progress and the outcome through
 * status-changed events. StartFetchConfiguration cancels any earlier run and starts
 * FetchConfigurationAsync on the thread pool. That method checks the license, connects, and then
 * fetches networks, controllers, access points, doors and access-point-to-door links one after
 * another before handing them to BuildConfiguration. BuildConfiguration adds the type, event,
 * state and command elements first, then the server, controllers, doors and access points, and
 * each unit kind finds its parent among the elements already added. The cancellation source is
 * shared with CancelFetchConfiguration under one lock.
 */
using SeldeVia.Client;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using VideoOS.Platform.AccessControl.Elements;
using VideoOS.Platform.AccessControl.Plugin;

namespace SeldeVia.Managers
{
    public class ConfigurationManager : ACConfigurationManager
    {
        private const string TAG = "SeldeVia.ConfigurationManager";
        /// <summary>
        /// The prefixes keep ids of different unit kinds apart when the source ids overlap, so
        /// controller 7 and door 7 become "AC_7" and "DOOR_7". AddDoors and AddAccessPoints rebuild
        /// the same strings to find each parent.
        /// </summary>
        private const string AC_ID_PREFIX = "AC_";
        private const string DOOR_ID_PREFIX = "DOOR_";
        private const string AP_ID_PREFIX = "AP_";

        private readonly IRacsClient _racsClient;
        /// <summary>
        /// A new source replaces this one on every fetch start. It is read and written only under
        /// _ctsLock, so start and cancel calls on different threads don't race over which source is
        /// current.
        /// </summary>
        private CancellationTokenSource _fetchConfigurationCts;
        private readonly object _ctsLock = new object();

        internal ConfigurationManager(IRacsClient racsClient)
        {
            _racsClient = racsClient;
        }

        public override void ApplyConfiguration(ACConfiguration configuration)
        {
            // Only logs the call; nothing is passed on to the client.
            ACUtil.Log(false, TAG, "Configuration applied.");
        }

        public override void StartFetchConfiguration()
        {
            CancellationToken token;
            lock (_ctsLock)
            {
                // Cancelling the previous source makes an older run stop at its next delay or
                // cancellation check, instead of running on beside the new one.
                _fetchConfigurationCts?.Cancel();
                _fetchConfigurationCts = new CancellationTokenSource();
                // The token is read inside the lock, so the task gets the token of the source
                // created here even if another call replaces the field right afterwards.
                token = _fetchConfigurationCts.Token;
            }

            // Because the token is also passed to Task.Run, a run cancelled before it starts never
            // executes and raises no status event. Runs that have started notice cancellation
            // inside FetchConfigurationAsync.
            Task.Run(() => FetchConfigurationAsync(token), token);
        }

        private async Task FetchConfigurationAsync(CancellationToken cancellationToken)
        {
            try
            {
                // Progress values rise from 0.1 to 0.9. In this method the string-only overload
                // carries error and cancellation messages, and the overload taking an
                // ACConfiguration carries the result.
                FireFetchConfigurationStatusChanged(new ACFetchConfigurationStatusChangedEventArgs(0.1, "Check license to SeldeVia..."));
                var licenseStatus = _racsClient.GetRacsLicenseStatus();
                // Any status other than the exact string "OK" stops the fetch, and the status text
                // itself is what gets logged and reported.
                if (licenseStatus != "OK")
                {
                    ACUtil.Log(true, TAG, licenseStatus);
                    FireFetchConfigurationStatusChanged(new ACFetchConfigurationStatusChangedEventArgs(licenseStatus));
                    return;
                }

                FireFetchConfigurationStatusChanged(new ACFetchConfigurationStatusChangedEventArgs(0.2, "Connecting to SeldeVia..."));
                var status = _racsClient.Connect();
                // Success is judged by IsConnected, not by what Connect returns; that return value
                // is used only as the error text.
                if (!_racsClient.IsConnected)
                {
                    ACUtil.Log(true, TAG, $"Error fetching configuration, Connection : {status}.");
                    FireFetchConfigurationStatusChanged(new ACFetchConfigurationStatusChangedEventArgs(status));
                    return;
                }
                // The Get*Async calls don't take the token, so cancellation is noticed only at
                // these 500 ms delays and the checks after them. A complete run spends at least 3
                // seconds in delays (6 × 500 ms).
                await Task.Delay(500, cancellationToken);
                cancellationToken.ThrowIfCancellationRequested();

                FireFetchConfigurationStatusChanged(new ACFetchConfigurationStatusChangedEventArgs(0.3, "Retrieving door controllers..."));
                var networks = await _racsClient.GetNetworksAsync();
                await Task.Delay(500, cancellationToken);
                cancellationToken.ThrowIfCancellationRequested();
                var doorControllers = await _racsClient.GetDoorControllersAsync();
                await Task.Delay(500, cancellationToken);
                cancellationToken.ThrowIfCancellationRequested();

                FireFetchConfigurationStatusChanged(new ACFetchConfigurationStatusChangedEventArgs(0.45, "Retrieving access points..."));
                var accessPoints = await _racsClient.GetAccessPointsAsync();
                await Task.Delay(500, cancellationToken);
                cancellationToken.ThrowIfCancellationRequested();

                FireFetchConfigurationStatusChanged(new ACFetchConfigurationStatusChangedEventArgs(0.6, "Retrieving doors..."));
                var racsDoors = await _racsClient.GetDoorsAsync();
                await Task.Delay(500, cancellationToken);
                cancellationToken.ThrowIfCancellationRequested();

                FireFetchConfigurationStatusChanged(new ACFetchConfigurationStatusChangedEventArgs(0.75,
                    "Retrieving connections between access point and door..."));
                var racsAccessPointDoorsIds = await _racsClient.GetAccessPointDoorsIdsAsync();
                await Task.Delay(500, cancellationToken);
                cancellationToken.ThrowIfCancellationRequested();

                FireFetchConfigurationStatusChanged(new ACFetchConfigurationStatusChangedEventArgs(0.9, "Building configuration..."));
                // The fetched sequences are passed on unchanged. If the platform rejects the
                // element set, BuildConfiguration returns null, which leads to the failure message
                // below.
                var configuration = BuildConfiguration(networks, doorControllers, accessPoints, racsDoors,
                    racsAccessPointDoorsIds);
                FireFetchConfigurationStatusChanged(configuration != null
                    ? new ACFetchConfigurationStatusChangedEventArgs(configuration)
                    : new ACFetchConfigurationStatusChangedEventArgs("Invalid configuration."));
            }
            catch (OperationCanceledException)
            {
                // Task.Delay reports cancellation with TaskCanceledException, which derives from
                // OperationCanceledException and is caught here. A cancelled run therefore ends
                // with a status message and no error log.
                FireFetchConfigurationStatusChanged(new ACFetchConfigurationStatusChangedEventArgs("Fetching configuration canceled."));
            }
            catch (Exception ex)
            {
                // The message is taken from the inner exception when there is one (one level
                // deep), so a wrapping exception reports its cause. Otherwise the exception's own
                // message is used.
                var errorMessage = ex.InnerException != null ? ex.InnerException.Message : ex.Message;
                ACUtil.Log(true, TAG, "Error fetching configuration: " + errorMessage);
                FireFetchConfigurationStatusChanged(new ACFetchConfigurationStatusChangedEventArgs(errorMessage));
            }
        }

        /// <summary>
        /// The order of the Add calls matters. AddDoors looks up controllers, and AddAccessPoints
        /// looks up doors, by id in the list built so far, so moving a call earlier would drop all
        /// of its children.
        /// </summary>
        private ACConfiguration BuildConfiguration(IEnumerable<ConfigurationQuery.NetworkData> networks,
            IEnumerable<ConfigurationQuery.AccessControllerData> doorControllers,
            IEnumerable<ConfigurationQuery.AccessPointData> accessPoints,
            IEnumerable<ConfigurationQuery.AccessDoorData> racsDoors,
            IEnumerable<ConfigurationQuery.AccessPointDoorData> racsAccessPointDoorsIds)
        {
            var elements = new List<ACElement>();

            AddElementTypes(elements);
            AddEventTypes(elements);
            AddStateTypes(elements);
            AddCommandTypes(elements);

            AddDoorEvents(elements);
            AddAccessPointEvents(elements);

            AddServer(elements, _racsClient.ServerId);
            AddDoorControllers(elements, networks, doorControllers);
            AddDoors(elements, racsDoors);
            AddAccessPoints(elements, accessPoints, racsAccessPointDoorsIds);

            try
            {
                // The timestamp is UTC. Only ACConfigurationException becomes a null result; other
                // exceptions reach the general handler in FetchConfigurationAsync.
                var configuration =
                    ACConfiguration.CreateACConfiguration(DateTime.UtcNow, elements);
                return configuration;
            }
            catch (ACConfigurationException ex)
            {
                ACUtil.Log(true, "SeldeVia.Managers", "Error building configuration: " + ex.Message);
                return null;
            }
        }

        private void AddElementTypes(List<ACElement> elements)
        {
            // Every type, event, state and command element here, and the server name, is localised
            // with the client's CurrentLanguage.
            elements.AddRange(new List<ACElement>
            {
                Constants.ElementTypes.GetACServerType(_racsClient.CurrentLanguage),
                Constants.ElementTypes.GetDoorControllerType(_racsClient.CurrentLanguage)
            });
        }

        private void AddEventTypes(List<ACElement> elements)
        {
            elements.AddRange(Constants.EventServerTypes.GetServerEvents(_racsClient.CurrentLanguage));

            var racsEvents = Constants.EventRacsTypes.GetRacsEvents(_racsClient.CurrentLanguage);
            elements.AddRange(racsEvents);
        }

        private void AddStateTypes(List<ACElement> elements)
        {
            elements.AddRange(Constants.StateServerTypes.GetServerStates(_racsClient.CurrentLanguage));
            elements.AddRange(Constants.StateTypes.GetStateTypes(_racsClient.CurrentLanguage));
        }

        private void AddCommandTypes(List<ACElement> elements)
        {
            elements.AddRange(Constants.CommandTypes.GetRacsCommandTypes(_racsClient.CurrentLanguage));
        }

        private void AddDoorEvents(ICollection<ACElement> elements)
        {
            // Each code becomes "EVENT_CODE_" plus the integer value of its enum member, so a
            // member whose value is 12 yields "EVENT_CODE_12". These strings are handed to the
            // door type as its event list.
            var events = new List<RacsEventCode>
            {
                RacsEventCode.PHYSICAL_ACCESS_GRANTED,
                RacsEventCode.PHYSICAL_ACCESS_DENIED,
                RacsEventCode.AD_MODE_NORMAL_GRANTED,
                RacsEventCode.AD_MODE_LOCKED_GRANTED,
                RacsEventCode.AD_MODE_UNLOCKED_GRANTED,
                RacsEventCode.AD_MODE_CONDITIONAL_UNLOCK_GRANTED,
                RacsEventCode.ACCESS_DOOR_DOOR_MODE_UNLOCKED,
                RacsEventCode.AD_OPEN,
                RacsEventCode.AD_CLOSED,
                RacsEventCode.ACCESS_DOOR_FORCED_ENTRY_ALARM,
                RacsEventCode.ACCESS_DOOR_DOOR_OPEN_TOO_LONG_ALARM
            }.Select(e => string.Format("EVENT_CODE_{0}", (int)e));

            elements.Add(Constants.ElementTypes.GetDoorType(events, _racsClient.CurrentLanguage));
        }

        private void AddAccessPointEvents(ICollection<ACElement> elements)
        {
            // Uses the same "EVENT_CODE_" formatting as AddDoorEvents, applied to the access-point
            // event codes.
            var events = new List<RacsEventCode>
            {
                RacsEventCode.AUTHENTICATION_FACTOR_INSERTED,
                RacsEventCode.AUTHENTICATION_FACTOR_REMOVED,
                RacsEventCode.AP_MULTIPLE_ENTRY_GRANTED,
                RacsEventCode.AP_MULTIPLE_ENTRY_DENIED,
                RacsEventCode.MB_TAMPER_LOOP_RESTORED,
                RacsEventCode.MB_TAMPER_LOOP_VIOLATED,
                RacsEventCode.AP_DOOR_BELL_GRANTED
            }.Select(e => string.Format("EVENT_CODE_{0}", (int)e));

            elements.Add(Constants.ElementTypes.GetAccessPointType(events, _racsClient.CurrentLanguage));
        }

        private void AddServer(ICollection<ACElement> elements, string serverId)
        {
            // The server element's id is the client's ServerId. It has no properties and is marked
            // enabled.
            var server = new ACServer(
                id: serverId,
                name: Constants.ElementTypes.GetServerName(_racsClient.CurrentLanguage),
                kind: "RacsIntegrationServer",
                properties: null,
                iconName: "T_Server")
            {
                IsEnabled = true
            };
            elements.Add(server);
        }

        private void AddDoorControllers(ICollection<ACElement> elements, IEnumerable<ConfigurationQuery.NetworkData> networks,
            IEnumerable<ConfigurationQuery.AccessControllerData> racsDoorControllers)
        {
            foreach (var doorController in racsDoorControllers)
            {
                // A controller whose NetworkID matches no fetched network is skipped. Its doors
                // and their access points are then dropped as well, because the later lookups find
                // no parent. The network search is a linear scan for each controller.
                var network = networks.FirstOrDefault(n => n.ID == doorController.NetworkID);
                if (network == null)
                {
                    continue;
                }

                var id = $"{AC_ID_PREFIX}{doorController.ID}";
                // Controllers are created with no parent id, so this code doesn't link them to the
                // server element.
                var accessController = new ACUnit(
                    id: id,
                    name: doorController.Name,
                    kind: "RacsAccessController",
                    properties: null,
                    iconName: "T_DoorController",
                    parentId: null)
                {
                    IsEnabled = true
                };
                elements.Add(accessController);
            }
        }

        private void AddDoors(ICollection<ACElement> elements, IEnumerable<ConfigurationQuery.AccessDoorData> racsDoors)
        {
            foreach (var racsDoor in racsDoors)
            {
                // The parent id is rebuilt with the controller prefix. The lookup scans every
                // element added so far, type elements included, so doors are kept only for
                // controllers that survived the network check.
                var parentID = $"{AC_ID_PREFIX}{racsDoor.AccessControllerID}";
                var parent = elements.FirstOrDefault(n => n.Id == parentID);
                if (parent == null)
                {
                    continue;
                }

                var id = $"{DOOR_ID_PREFIX}{racsDoor.ID}";
                var door = new ACUnit(
                    id: id,
                    name: racsDoor.Name,
                    kind: "RacsAccessDoor",
                    properties: null,
                    iconName: "T_Door",
                    parentId: parentID)
                {
                    IsEnabled = true
                };
                elements.Add(door);
            }
        }

        private void AddAccessPoints(ICollection<ACElement> elements,
            IEnumerable<ConfigurationQuery.AccessPointData> accessPoints,
            IEnumerable<ConfigurationQuery.AccessPointDoorData> racsAccessPointDoorsIds)
        {
            foreach (var ap in accessPoints)
            {
                // Only the first link found for an access point is used. An access point linked to
                // several doors is attached to the first door in fetched order, and the other
                // links are ignored. Access points with no link are skipped.
                var racsAccessPointDoorId = racsAccessPointDoorsIds.FirstOrDefault(p => p.AccessPointID == ap.ID);
                if (racsAccessPointDoorId == null)
                {
                    continue;
                }
                var parentID = $"{DOOR_ID_PREFIX}{racsAccessPointDoorId.AccessDoorID}";
                // The door must already have been added by AddDoors, so access points under
                // skipped doors are dropped too.
                var parent = elements.FirstOrDefault(n => n.Id == parentID);
                if (parent == null)
                {
                    continue;
                }

                var id = $"{AP_ID_PREFIX}{ap.ID}";
                var accessPoint = new ACUnit(
                    id: id,
                    name: ap.Name,
                    kind: "RacsAccessPoint",
                    properties: null,
                    iconName: "T_AccessPoint",
                    parentId: parentID)
                {
                    IsEnabled = true
                };
                elements.Add(accessPoint);
            }
        }

        public override void CancelFetchConfiguration()
        {
            // Uses the same lock as StartFetchConfiguration. If no fetch has started, the field is
            // null and nothing happens. The cancelled source is kept, and cancelling it again on a
            // later start has no further effect.
            lock (_ctsLock)
            {
                _fetchConfigurationCts?.Cancel();
            }
        }
    }
}
