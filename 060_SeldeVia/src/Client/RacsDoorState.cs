/*
 * Mutable snapshot of one door. It holds the open state and lock mode, each with its last change
 * time, plus a flag for the door-open-too-long alarm.
 */
using System;

namespace SeldeVia.Client
{
    public class RacsDoorState
    {
        public int DoorId { get; set; }
        public RacsDoorOpenState DoorOpenState { get; set; }
        public DateTime DoorOpenStateChangeTime { get; set; }
        public RacsDoorLockMode DoorLockMode { get; set; }
        public DateTime DoorLockModeChangeTime { get; set; }
        public bool IsTooLongOpenAlarm { get; set; }

        public string SourceOperationableInstanceId { get; set; }
    }
}
