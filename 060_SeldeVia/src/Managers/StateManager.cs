/*
 * Supplies door and server states to the platform from the RACS client. GetStates reads door
 * states from the client's cached LastRacsDoorStates and asks for a full refresh at most every
 * five minutes. Changes are also pushed as they happen through the client's state-changed
 * notification. Both paths share GetAcState to turn a RACS door state into a list of state ids and
 * an icon key. Connect and disconnect notifications become a server state whose icon follows the
 * client's IsConnected flag at the moment it fires.
 */
using System;
using VideoOS.Platform.AccessControl.Plugin;
using SeldeVia.Client;
using System.Collections.Generic;
using System.Linq;
using SeldeVia.Events;
using SeldeVia.Constants;
using VideoOS.Platform.AccessControl;

namespace SeldeVia.Managers
{
    public class StateManager : ACStateManager
    {
        private readonly IRacsClient _racsClient;

        /// <summary>
        /// Starts at DateTime.MinValue so the first GetStates call always triggers a full refresh.
        /// </summary>
        private DateTime _lastUpdateRacsState = DateTime.MinValue;

        internal StateManager(IRacsClient racsClient)
        {
            _racsClient = racsClient;

            _racsClient.StateConnected += RacsClientStateConnected;
            _racsClient.StateDisconnected += RacsClientStateDisconnected;
            _racsClient.RacsStateChanged += RacsClientStateChanged;
        }

        /// <summary>
        /// Results follow the order of the requested ids, and ids with no known door state are
        /// dropped: requesting "A", "X", "B" where X is unknown returns the states for A and B. If
        /// the cache holds several states for one id, only the first is used.
        /// </summary>
        public override IEnumerable<ACState> GetStates(IEnumerable<string> operationableInstanceIds)
        {
            IEnumerable<ACState> acStates = GetLastRacsDoorStates();

            return operationableInstanceIds
                .Select(instanceId => acStates.FirstOrDefault(w => w.OperationableInstanceId == instanceId))
                .Where(acState => acState != null)
                .ToList();
        }

        private IEnumerable<ACState> GetLastRacsDoorStates()
        {
            // A refresh happens only when more than five minutes have passed, so a call at 4
            // minutes 59 seconds reuses the cache. The timestamp is set after the client call, so
            // a call that throws leaves it unchanged and the next GetStates tries again.
            if ((DateTime.Now - _lastUpdateRacsState).TotalMinutes > 5)
            {
                _racsClient.GetAllRacsStates();
                _lastUpdateRacsState = DateTime.Now;
            }
            List<RacsDoorState> racsDoorStates = _racsClient.LastRacsDoorStates.ToList();
            var ret = new List<ACState>();
            foreach (var stateDoor in racsDoorStates)
            {
                ACState acState = GetAcState(stateDoor);
                ret.Add(acState);
            }
            return ret;
        }

        /// <summary>
        /// The open state is recorded first, then the lock mode, then any alarm. For example, Open
        /// with Normal mode and the too-long-open alarm gives "DS_Open", "DS_NormalMode",
        /// "DS_AlarmTooLongOpen" with the DoorError icon.
        /// </summary>
        private ACState GetAcState(RacsDoorState stateDoor)
        {
            List<string> stateIdType = new List<string>();
            string imageFile = "";
            // Combinations not listed here leave the list shorter and the icon empty. Open with
            // EmergencyLocked yields only "DS_Open" and an empty icon key, and an unlisted open
            // state yields an empty list.
            switch (stateDoor.DoorOpenState)
            {
                case RacsDoorOpenState.Open:
                    stateIdType.Add("DS_Open");
                    switch (stateDoor.DoorLockMode)
                    {
                        case RacsDoorLockMode.Normal:
                            stateIdType.Add("DS_NormalMode");
                            if (stateDoor.IsTooLongOpenAlarm)
                            {
                                stateIdType.Add("DS_AlarmTooLongOpen");
                                imageFile = ACBuiltInIconKeys.DoorError;
                            }
                            else
                            {
                                imageFile = ACBuiltInIconKeys.DoorOpenUnlocked;
                            }
                            break;
                        case RacsDoorLockMode.Locked:
                            stateIdType.Add("DS_Locked");
                            if (stateDoor.IsTooLongOpenAlarm)
                            {
                                stateIdType.Add("DS_AlarmTooLongOpen");
                                imageFile = ACBuiltInIconKeys.DoorError;
                            }
                            else
                            {
                                imageFile = ACBuiltInIconKeys.DoorOpenLocked;
                            }
                            break;
                        case RacsDoorLockMode.Unlocked:
                        case RacsDoorLockMode.EmergencyUnlocked:
                        case RacsDoorLockMode.ConditionalUnlocked:
                            stateIdType.Add("DS_Unlocked");
                            imageFile = ACBuiltInIconKeys.DoorOpenUnlocked;
                            break;
                    }
                    break;

                // A forced-open door always shows the error icon and ends with the forcefully-open
                // alarm id, whatever its lock mode.
                case RacsDoorOpenState.ForceOpen:
                    stateIdType.Add("DS_Open");
                    imageFile = ACBuiltInIconKeys.DoorError;
                    switch (stateDoor.DoorLockMode)
                    {
                        case RacsDoorLockMode.Normal:
                            stateIdType.Add("DS_NormalMode");
                            break;
                        case RacsDoorLockMode.Locked:
                            stateIdType.Add("DS_Locked");
                            break;
                        case RacsDoorLockMode.Unlocked:
                        case RacsDoorLockMode.EmergencyUnlocked:
                        case RacsDoorLockMode.ConditionalUnlocked:
                            stateIdType.Add("DS_Unlocked");
                            break;
                    }
                    stateIdType.Add("DS_AlarmForcefullyOpen");
                    break;

                case RacsDoorOpenState.Closed:
                    stateIdType.Add("DS_Closed");
                    switch (stateDoor.DoorLockMode)
                    {
                        case RacsDoorLockMode.Normal:
                            stateIdType.Add("DS_NormalMode");
                            imageFile = ACBuiltInIconKeys.DoorClosedUnlocked;
                            break;
                        case RacsDoorLockMode.Unlocked:
                        case RacsDoorLockMode.EmergencyUnlocked:
                        case RacsDoorLockMode.ConditionalUnlocked:
                            stateIdType.Add("DS_Unlocked");
                            imageFile = ACBuiltInIconKeys.DoorClosedUnlocked;
                            break;
                        case RacsDoorLockMode.Locked:
                        case RacsDoorLockMode.EmergencyLocked:
                        case RacsDoorLockMode.DoorBlocked:
                            stateIdType.Add("DS_Locked");
                            imageFile = ACBuiltInIconKeys.DoorClosedLocked;
                            break;
                    }
                    break;
            }
            return new ACState(stateDoor.SourceOperationableInstanceId, stateIdType, imageFile,
                null);
        }
        /// <summary>
        /// Live updates use the same mapping as polled states, so both report the same ids for the
        /// same door state.
        /// </summary>
        private void RacsClientStateChanged(object sender, RacsStateChangedEventArgs e)
        {
            ACState state = GetAcState(e.State);
            FireStatesChanged(new[] { state });
        }

        private void RacsClientStateConnected(object sender, EventArgs e)
        {
            ACStateType stateType = StateServerTypes.GetServerStates(_racsClient.CurrentLanguage).FirstOrDefault(w => w.Id == "SS_Connected");
            FireServerState(stateType);
        }

        private void RacsClientStateDisconnected(object sender, EventArgs e)
        {
            ACStateType stateType = StateServerTypes.GetServerStates(_racsClient.CurrentLanguage).FirstOrDefault(w => w.Id == "SS_Disconnected");
            FireServerState(stateType);
        }

        /// <summary>
        /// The icon is chosen from IsConnected when the state fires, not from which handler called
        /// this method. The state id comes from the type looked up in the client's current
        /// language.
        /// </summary>
        private void FireServerState(ACStateType eventType)
        {
            var acState = new ACState(_racsClient.ServerId, new List<string>{eventType.Id},
                _racsClient.IsConnected ? ACBuiltInIconKeys.ServerConnected : ACBuiltInIconKeys.ServerDisconnected, null);
            FireStatesChanged(new[] { acState });
        }
    }
}
