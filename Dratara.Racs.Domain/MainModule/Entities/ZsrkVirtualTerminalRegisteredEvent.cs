using System;
using Dratara.Domain.EventLog.Entities;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// An event a ZSRK terminal registered for a court: the logged event, the court and event
    /// codes it is exported under, and whether it still waits to be exported.
    /// </summary>
    public class ZsrkVirtualTerminalRegisteredEvent
    {
        /// <summary>
        /// The export states of a registered event (stored as a byte).
        /// </summary>
        public static class Status
        {
            public const byte Waiting = 0;
        }

        public int ID { get; set; }

        /// <summary>
        /// The export state (one of <see cref="Status"/>).
        /// </summary>
        public byte State { get; set; }

        public string CourtCode { get; set; }

        public string EventCode { get; set; }

        public EventLogEntry EventLogEntry { get; set; }

        public Guid ZsrkUid { get; set; }
    }
}
