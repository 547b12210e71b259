/*
 * Connects to an access-control server through its session service, checks its license, and turns
 * configuration and door-state queries into the shapes the rest of the class publishes. Connect
 * stores a session token that every later query sends, so Build must have created the service
 * clients and Connect must have succeeded first. GetAllRacsStates refreshes the shared
 * LastRacsDoorStates cache, which the event-polling code also reads and mutates. The
 * credential-holder methods merge persons, visitors and assets into one holder list and look
 * holders up by id, blocking on the async queries so that each public method here is synchronous.
 */
using SeldeVia.ConfigurationQuery;
using SeldeVia.Constants;
using SeldeVia.Helpers;
using SeldeVia.LicenseManagementService;
using SeldeVia.SystemReporting;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using PersonData = SeldeVia.ConfigurationQuery.PersonData;
using RacsLicenseStatus = SeldeVia.LicenseManagementService.LicenseStates;

namespace SeldeVia.Client
{
    public partial class RacsClient : IRacsClient
    {
        #region Fields
        /// <summary>
        /// Empty until Connect succeeds; every service call in the class passes it, and Disconnect
        /// sends whatever value it currently holds.
        /// </summary>
        private Guid _sessionToken = Guid.Empty;
        #endregion

        #region Interface Properties
        public string ServerId { get; set; }
        public bool IsConnected { get; set; }
        public Language CurrentLanguage { get; set; }
        /// <summary>
        /// Door-state cache with one entry per DoorId: GetAllRacsStates fills it, and the
        /// event-polling handlers create or mutate entries in place and then raise state-change
        /// events carrying the same instances.
        /// </summary>
        public List<RacsDoorState> LastRacsDoorStates { get; set; } = new List<RacsDoorState>();
        #endregion
        #region Interface Method(s)
        /// <summary>
        /// Returns "OK" on success or an error text instead of throwing, preferring the inner
        /// exception's message when there is one.
        /// </summary>
        public string Connect()
        {
            try
            {
                _sessionToken = _sessionManagementServiceClient.Connect(_systemProperties.AdminUser, _systemProperties.AdminPassword);
                // An empty token counts as a refused login: no events are raised and the empty
                // token stays stored.
                if (_sessionToken == Guid.Empty)
                {
                    IsConnected = false;
                    return "Empty session token";
                }
                IsConnected = true;
                // The connected events fire only on this path; a failed Connect raises no
                // disconnected event, even if IsConnected was true before.
                EventConnected(this, EventArgs.Empty);
                StateConnected(this, EventArgs.Empty);

                return "OK";
            }
            catch (Exception ex)
            {
                IsConnected = false;
                return ex.InnerException != null ? ex.InnerException.Message : ex.Message;
            }
        }

        /// <summary>
        /// Reports license state as text: "OK" only when the license is valid and its Modules
        /// section has the plug-in key set to True; every other outcome, including an exception,
        /// returns a message.
        /// </summary>
        public string GetRacsLicenseStatus()
        {
            try
            {
                // Uses a separate license client built from the AddressSl and PortSl settings
                // rather than the clients created in Build, and sends no session token.
                ILicenseManagementService licenseManagementService = RacsConnectionBulider.GetLicenseManagementServiceClient(_systemProperties.AddressSl, _systemProperties.PortSl);
                LicenseState racsLicenseState = licenseManagementService.GetLicenseStatus("VISO");
                if (racsLicenseState._state != RacsLicenseStatus.Valid)
                {
                    return "No valid RACS license.";
                }

                License license = licenseManagementService.GetLicense("VISO") as License;
                string content = license.LicenseFile.Content;
                // The license content is parsed as an INI document; a missing Modules section
                // makes modulesSection null, the ?. then yields a null key, and that returns the
                // same message as a missing key.
                IniDocument iniDocument = IniDocument.Load(content);
                IniDocument.IniSection modulesSection = iniDocument.Sections.FirstOrDefault(w => w.Name == "Modules");
                IniDocument.IniSection.IniKey milestoneModuleKey = modulesSection?.Keys.FirstOrDefault(w => w.Name == "Milestone");
                if (milestoneModuleKey == null)
                {
                    return "No valid license for using Milestone Plug-in.";
                }

                string isMilestoneLicense = milestoneModuleKey.Value;
                // The comparison ignores case: "true" or "TRUE" gives "OK", while "False" or "1"
                // gives the no-license message.
                return isMilestoneLicense.Equals("True", StringComparison.CurrentCultureIgnoreCase) ? "OK" : "No valid license for using Milestone Plug-in.";
            }
            catch (Exception ex)
            {
                return ex.InnerException != null ? ex.InnerException.Message : ex.Message;
            }
        }

        /// <summary>
        /// Only a true reply clears IsConnected and raises the disconnected events; a false reply
        /// leaves the state unchanged, and an exception reaches the caller.
        /// </summary>
        public void Disconnect()
        {
            bool isDisconnect = _sessionManagementServiceClient.Disconnect(_sessionToken);
            IsConnected = isDisconnect ? false : IsConnected;
            if (isDisconnect)
            {
                EventDisconnected(this, EventArgs.Empty);
                StateDisconnected(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Skips when disconnected or when a refresh is already running, fetches door states
        /// updated within the last year, then merges each into LastRacsDoorStates by DoorId.
        /// </summary>
        public void GetAllRacsStates()
        {
            if (!IsConnected) return;
            if (_isUpdatingAllRacsStates) return;

            _isUpdatingAllRacsStates = true;

            List<AccessDoorStateData> openStateDoors = GetAccessDoorStatesWhichLatestUpdateIsBetweenAsync(DateTime.Now.AddYears(-1), DateTime.Now).GetAwaiter().GetResult().ToList();
            // With no recently updated doors the cache is left as it is, so entries from earlier
            // refreshes or events remain.
            if (openStateDoors.Count == 0)
            {
                _isUpdatingAllRacsStates = false;
                return;
            }

            // Door configuration is fetched once per refresh to look up each door's open-too-long
            // threshold.
            List<AccessDoorData> racsDoors = GetDoorsAsync().GetAwaiter().GetResult().ToList();
            foreach (AccessDoorStateData stateDoor in openStateDoors)
            {
                RacsDoorState doorState = GetDoorState(stateDoor);
                int doorOpenTooLongTimeValue = GetDoorOpenTooLongTimeValue(racsDoors, stateDoor.DoorID);
                // Seconds since the last open-state change are compared with the threshold; a
                // missing change time becomes DateTime.MinValue, so the gap is huge and the alarm
                // is set. Example: threshold 4 and a change 10 s ago give 10 > 4, alarm true; a
                // change 3 s ago gives false.
                bool isTooLongOpenAlarm = (DateTime.Now - stateDoor.DoorOpenStateChangeTime.GetValueOrDefault()).TotalSeconds > doorOpenTooLongTimeValue;
                doorState.IsTooLongOpenAlarm = isTooLongOpenAlarm;

                RacsDoorState alreadyExistsDoorState = LastRacsDoorStates.FirstOrDefault(w => w.DoorId == doorState.DoorId);
                if (alreadyExistsDoorState == null)
                {
                    LastRacsDoorStates.Add(doorState);
                }
                else
                {
                    // Existing entries are updated field by field rather than replaced, so
                    // references handed out earlier see the new values; DoorId and
                    // SourceOperationableInstanceId are kept.
                    alreadyExistsDoorState.DoorOpenState = doorState.DoorOpenState;
                    alreadyExistsDoorState.DoorOpenStateChangeTime = doorState.DoorOpenStateChangeTime;
                    alreadyExistsDoorState.DoorLockMode = doorState.DoorLockMode;
                    alreadyExistsDoorState.DoorLockModeChangeTime = doorState.DoorLockModeChangeTime;
                    alreadyExistsDoorState.IsTooLongOpenAlarm = doorState.IsTooLongOpenAlarm;
                }
            }

            _isUpdatingAllRacsStates = false;

        }

        private int GetDoorOpenTooLongTimeValue(IEnumerable<AccessDoorData> racsDoors, int doorId)
        {
            // The default applies when the door is missing from the configuration list, for
            // example a deleted door that GetDoorsAsync filtered out.
            int resultValue = 4; // seconds, racs default value
            AccessDoorData doorData = racsDoors.FirstOrDefault(f => f.ID == doorId);
            if (doorData != null)
            {
                resultValue = doorData.DoorOpenTooLongTime; //in seconds
            }
            return resultValue;
        }

        /// <summary>
        /// The numeric codes are cast directly into the local enums, null change times become
        /// DateTime.MinValue, and the alarm starts false for the caller to set.
        /// </summary>
        private RacsDoorState GetDoorState(AccessDoorStateData stateDoor)
        {
            return new RacsDoorState
            {
                DoorId = stateDoor.DoorID,
                DoorOpenState = (RacsDoorOpenState)stateDoor.DoorOpenState,
                DoorLockMode = (RacsDoorLockMode)stateDoor.DoorLockMode,
                DoorOpenStateChangeTime = stateDoor.DoorOpenStateChangeTime.GetValueOrDefault(),
                DoorLockModeChangeTime = stateDoor.DoorLockModeChangeTime.GetValueOrDefault(),
                IsTooLongOpenAlarm = false,
                SourceOperationableInstanceId = $"DOOR_{stateDoor.DoorID}"
            };
        }

        /// <summary>
        /// Visitors are tagged as Person, so callers cannot tell them apart by type, and no photo
        /// is loaded here, unlike the by-id lookup.
        /// </summary>
        public IEnumerable<RacsCredentialHolder> GetRacsHolderCredentialHolders()
        {
            List<RacsCredentialHolder> results = new List<RacsCredentialHolder>();
            List<PersonData> persons = GetPersonsAsync().GetAwaiter().GetResult().ToList();
            IEnumerable<RacsCredentialHolder> resultPersons = persons.Select(x => new RacsCredentialHolder(x.ID, x.Name, RacsCredentialHolderType.Person, null));
            results.AddRange(resultPersons);

            List<VisitorData> visitors = GetVisitorsAsync().GetAwaiter().GetResult().ToList();
            IEnumerable<RacsCredentialHolder> resultVisitors = visitors.Select(x => new RacsCredentialHolder(x.ID, x.Name, RacsCredentialHolderType.Person, null));
            results.AddRange(resultVisitors);
            
            List<AssetData> assets = GetAssetsAsync().GetAwaiter().GetResult().ToList();
            IEnumerable<RacsCredentialHolder> resultAssets = assets.Select(x => new RacsCredentialHolder(x.ID, x.Name, RacsCredentialHolderType.Asset, null));
            results.AddRange(resultAssets);
            return results;
        }


        /// <summary>
        /// For Person the id is tried as a person first, then as a visitor; null is returned when
        /// neither exists or the type has no case.
        /// </summary>
        public RacsCredentialHolder GetRacsHolderCredentialHolderById(RacsCredentialHolderType credentialHolderType, int idCredential)
        {
            switch (credentialHolderType)
            {
                case RacsCredentialHolderType.Person:
                    PersonData person = GetPersonByIdAsync(idCredential).GetAwaiter().GetResult();
                    RacsCredentialHolder holderPerson = person != null ? new RacsCredentialHolder(person.ID, person.Name, RacsCredentialHolderType.Person, person.Photo) : null;
                    if (holderPerson != null) return holderPerson;
                    VisitorData visitor = GetVisitorByIdAsync(idCredential).GetAwaiter().GetResult();
                    return visitor != null? new RacsCredentialHolder(visitor.ID, visitor.Name, RacsCredentialHolderType.Person, visitor.Photo) : null;
                case RacsCredentialHolderType.Asset:
                    AssetData asset = GetAssetByIdAsync(idCredential).GetAwaiter().GetResult();
                    return asset != null ? new RacsCredentialHolder(asset.ID, asset.Name, RacsCredentialHolderType.Asset, asset.Photo) : null;
            }
            return null;
        }

        /// <summary>
        /// For Person, visitor credentials are fetched only when the person query returns null; an
        /// empty person array is returned as it is, without trying visitors.
        /// </summary>
        public CredentialData[] GetCredentials(RacsCredentialHolderType credentialHolderType, int id)
        {
            switch (credentialHolderType)
            {
                case RacsCredentialHolderType.Person:
                    CredentialData[] credentialDataPerson = GetPersonCredentialsAsync(id).GetAwaiter().GetResult();
                    return credentialDataPerson ?? GetVisitorCredentialsAsync(id).GetAwaiter().GetResult();
                case RacsCredentialHolderType.Asset:
                    return GetAssetCredentialsAsync(id).GetAwaiter().GetResult();
            }
            return null;
        }
        #endregion
    }
}
