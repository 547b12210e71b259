/*
 * Polls the server's event log every half second on a background task, turns each new entry into
 * outgoing events, and keeps the door-state cache current. StartEventPolling cancels any earlier
 * loop and starts a fresh one; the loop first reads the last entry id so only entries logged
 * afterwards are taken, then moves _lastEventEntryId past each batch. Each poll's success or
 * failure feeds RefreshConnectionStatus, which raises connected or disconnected events only on a
 * change. DistributeEvent routes each entry by event code to access-point events, door events, or
 * open-state and lock-mode updates, which mutate the shared cache entries and raise
 * RacsStateChanged.
 */
using SeldeVia.EventLogManagement;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeVia.Client
{
    public partial class RacsClient : IRacsClient
    {
        #region Fields
        /// <summary>
        /// Id of the next entry to request; set to one past the last id of each non-empty batch.
        /// </summary>
        private int _lastEventEntryId;
        #endregion

        #region Interface Method(s)

        /// <summary>
        /// Can be called again to restart: the lock cancels and replaces the old source as one
        /// step, and the new loop captures its own token, so a later restart can only cancel it.
        /// </summary>
        public void StartEventPolling()
        {
            CancellationToken cancellationToken;

            lock (_ctsLock)
            {
                _cts?.Cancel();
                _cts = new CancellationTokenSource();
                cancellationToken = _cts.Token;
            }

            Task.Run(() => EventPollingAsync(cancellationToken), cancellationToken);
        }

        private async Task EventPollingAsync(CancellationToken cancellationToken)
        {
            try
            {
                // Starting one past the current last entry skips the history. If this call fails,
                // the connection is marked lost and the id keeps its earlier value, zero on the
                // first run, so the loop requests from there.
                _lastEventEntryId = _eventLogManagementServiceClient.GetLastEntryId(_sessionToken) + 1;
            }
            catch
            {
                RefreshConnectionStatus(false);
            }

            while (!cancellationToken.IsCancellationRequested)
            {
                try
                {
                    EventLogEntryData[] racsEvents = await _eventLogManagementServiceClient.TakeEntriesStartingFromAsync(_lastEventEntryId, _sessionToken);
                    // An empty batch leaves the id unchanged; a null reply throws inside the try
                    // and counts as a lost connection. Example: entries 120 to 125 make the next
                    // request start at 126.
                    if (racsEvents.Any())
                    {
                        _lastEventEntryId = racsEvents.Last().ID + 1;
                        DistributeEvent(racsEvents);
                    }

                    // Any successful poll, even an empty one, marks the connection as up, which
                    // can reverse an earlier failure.
                    RefreshConnectionStatus(true);
                }
                catch
                {
                    RefreshConnectionStatus(false);
                }

                try
                {
                    await Task.Delay(500 /*milliseconds*/, cancellationToken);
                }
                catch (OperationCanceledException)
                {
                    // Task.Delay will throw this when cancellationToken.Cancel() is called
                }
            }
        }

        /// <summary>
        /// Only transitions raise events, so a run of failed polls produces one disconnected pair
        /// rather than one per poll.
        /// </summary>
        private void RefreshConnectionStatus(bool newStatus)
        {
            if (IsConnected == newStatus) return;

            IsConnected = newStatus;

            if (newStatus)
            {
                EventConnected(this, EventArgs.Empty);
                StateConnected(this, EventArgs.Empty);
            }
            else
            {
                EventDisconnected(this, EventArgs.Empty);
                StateDisconnected(this, EventArgs.Empty);
            }
        }

        private void DistributeEvent(EventLogEntryData[] racsEvents)
        {
            foreach (EventLogEntryData @event in racsEvents)
            {
                // Codes not listed are ignored; the numeric code is cast directly into the local
                // enum.
                switch ((RacsEventCode)@event.EventCode)
                {
                    case RacsEventCode.AUTHENTICATION_FACTOR_INSERTED:
                    case RacsEventCode.AUTHENTICATION_FACTOR_REMOVED:
                    case RacsEventCode.AP_DOOR_BELL_GRANTED:
                    case RacsEventCode.AP_MULTIPLE_ENTRY_GRANTED:
                    case RacsEventCode.AP_MULTIPLE_ENTRY_DENIED:
                    case RacsEventCode.MB_TAMPER_LOOP_VIOLATED:
                    case RacsEventCode.MB_TAMPER_LOOP_RESTORED:
                    {
                        SendToMilestoneEventAccessPoint(@event);
                        break;
                    }

                    case RacsEventCode.ACCESS_DOOR_FORCED_ENTRY_ALARM:
                    case RacsEventCode.PHYSICAL_ACCESS_GRANTED:
                    case RacsEventCode.PHYSICAL_ACCESS_DENIED:
                    case RacsEventCode.AD_MODE_CONDITIONAL_UNLOCK_GRANTED:
                        {
                        SendToMilestoneEventDoor(@event);
                        break;
                    }

                    case RacsEventCode.ACCESS_DOOR_DOOR_OPEN_TOO_LONG_ALARM:
                    {
                        SendToMilestoneEventDoor(@event);

                        // The cache is read before the update below: a door already marked
                        // ForceOpen keeps that state, otherwise it becomes Open with the alarm on.
                        // An entry without a location looks up door 0.
                        RacsDoorOpenState lastDoorOpenState = GetLastDoorOpenState(@event.LocationID.GetValueOrDefault());
                        if (lastDoorOpenState != RacsDoorOpenState.ForceOpen)
                        {
                            SendToMilestoneDoorOpenState(@event, RacsDoorOpenState.Open, true); //Some Situation, doors have door open too long alarm from controller, but there is no such a period time exist. So in this case, we setup the damage to Open, and alarm Too Long Open
                        }

                        break;
                    }

                    case RacsEventCode.AD_OPEN: //RacsDoorOpenState
                    {
                        // Searches the whole batch, before and after this entry. Any
                        // ACCESS_DOOR_FORCED_ENTRY_ALARM in the same batch marks this open as ForceOpen.
                        EventLogEntryData racsEventCodeAdForcedOpen = racsEvents.FirstOrDefault(w => w.EventCode == (int)RacsEventCode.ACCESS_DOOR_FORCED_ENTRY_ALARM);
                        // Example: a batch holding a forced-entry alarm and a door-open entry
                        // marks the opened door ForceOpen even if the alarm names another door,
                        // since the search matches only the event code. The state update is sent
                        // before the door event.
                        SendToMilestoneDoorOpenState(@event, 
                                                     racsEventCodeAdForcedOpen != null ? RacsDoorOpenState.ForceOpen : RacsDoorOpenState.Open, 
                                                     false);
                        SendToMilestoneEventDoor(@event);
                        break;
                    }

                    case RacsEventCode.AD_CLOSED: //RacsDoorOpenState
                    {
                        // The false argument also clears any too-long-open alarm flag on the
                        // cached door.
                        SendToMilestoneDoorOpenState(@event, RacsDoorOpenState.Closed, false);
                        SendToMilestoneEventDoor(@event);
                        break;
                    }

                    case RacsEventCode.AD_MODE_LOCKED_GRANTED: //RacsDoorLockMode
                    {
                        SendToMilestoneDoorLockMode(@event, RacsDoorLockMode.Locked);
                        SendToMilestoneEventDoor(@event);
                        break;
                    }

                    case RacsEventCode.ACCESS_DOOR_DOOR_MODE_UNLOCKED: //RacsDoorLockMode.Unlocked
                    case RacsEventCode.AD_MODE_UNLOCKED_GRANTED: //RacsDoorLockMode.Unlocked
                    {
                        SendToMilestoneDoorLockMode(@event, RacsDoorLockMode.Unlocked);
                        SendToMilestoneEventDoor(@event);
                        break;
                    }

                    case RacsEventCode.AD_MODE_NORMAL_GRANTED: //RacsDoorLockMode.Normal
                    {
                        SendToMilestoneDoorLockMode(@event, RacsDoorLockMode.Normal);
                        SendToMilestoneEventDoor(@event);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Entries without a location are dropped; otherwise the cached door state is changed in
        /// place, stamped with the entry's log time, and raised in a state-changed event.
        /// </summary>
        private void SendToMilestoneDoorLockMode(EventLogEntryData entry, RacsDoorLockMode doorLockMode)
        {
            if (!entry.LocationID.HasValue) return;

            int doorId = entry.LocationID.Value;
            RacsDoorState doorState = GetRacsDoorState(doorId);
            doorState.DoorLockMode = doorLockMode;
            doorState.DoorLockModeChangeTime = entry.LoggedOn;

            RacsStateChanged(this, new Events.RacsStateChangedEventArgs(doorState));
        }

        /// <summary>
        /// Same pattern as the lock-mode update, and it also overwrites the too-long-open alarm
        /// flag.
        /// </summary>
        private void SendToMilestoneDoorOpenState(EventLogEntryData entry, RacsDoorOpenState doorOpenState, bool isTooLongOpenAlarm)
        {
            if (!entry.LocationID.HasValue) return;

            int doorId = entry.LocationID.Value;
            RacsDoorState doorState = GetRacsDoorState(doorId);
            doorState.DoorOpenState = doorOpenState;
            doorState.DoorOpenStateChangeTime = entry.LoggedOn;
            doorState.IsTooLongOpenAlarm = isTooLongOpenAlarm;

            RacsStateChanged(this, new Events.RacsStateChangedEventArgs(doorState));
        }
        /// <summary>
        /// Creates and caches an entry the first time a door is seen, so later events update the
        /// same object; a new entry starts with the default open state and lock mode.
        /// </summary>
        private RacsDoorState GetRacsDoorState(int doorId)
        {
            RacsDoorState doorStates = LastRacsDoorStates.FirstOrDefault(w => w.DoorId == doorId);
            if (doorStates != null)
            {
                return doorStates;
            }

            // if doesnt exists, a new state will be created
            RacsDoorState newState = new RacsDoorState
            {
                DoorId = doorId, 
                SourceOperationableInstanceId = $"DOOR_{doorId}"
            };
            LastRacsDoorStates.Add(newState);
            return newState;
        }

        private RacsDoorOpenState GetLastDoorOpenState(int doorId)
        {
            RacsDoorState doorStates = LastRacsDoorStates.FirstOrDefault(w => w.DoorId == doorId);
            // Unknown when the door has never been cached.
            return doorStates != null ? doorStates.DoorOpenState : RacsDoorOpenState.Unknown;
        }

        private void SendToMilestoneEventAccessPoint(EventLogEntryData entryData)
        {
            // A null LocationID formats as an empty string, giving "AP_".
            string sourceOperationableInstanceId = $"AP_{entryData.LocationID}";
            SendEvent(entryData, sourceOperationableInstanceId);
        }

        private void SendToMilestoneEventDoor(EventLogEntryData entryData)
        {
            string sourceOperationableInstanceId = $"DOOR_{entryData.LocationID}";
            SendEvent(entryData, sourceOperationableInstanceId);
        }

        private void SendEvent(EventLogEntryData entryData, string sourceOperationableInstanceId)
        {
            // Each outgoing event gets a new id, independent of the log entry's ID.
            string eventId = Guid.NewGuid().ToString();
            string eventCodeId = $"EVENT_CODE_{entryData.EventCode}";
            // The related holder id is built from PersonID, and the entry's Details text fills
            // both Message and Reason.
            string personId = $"PERSON_{entryData.PersonID}";
            RacsEvent racsEventData = new RacsEvent
            {
                EventId = eventId,
                EvenTypeId = eventCodeId,
                SourceOperationableInstanceId = sourceOperationableInstanceId,
                TimeStamp = entryData.LoggedOn,
                Message = entryData.Details, //Occurrence Details
                Reason = entryData.Details,
                RelatedCredentialHolderIds = new System.Collections.Generic.List<string>
                {
                    personId
                }
            };

            RacsEventTriggered(this, new Events.RacsEventArgs(racsEventData));
        }

        #endregion
    }
}
