using System;
using Dratara.Domain.Core;
using Dratara.Domain.EventLog.Enumerations;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class Alarm : EntityBase
    {
        public DateTime AddedDateLocalTime { get; set; }

        public bool Confirmed { get; set; }

        public int? ConfirmedBy { get; set; }

        public string ConfirmedByName { get; set; }

        public DateTime ConfirmedDate { get; set; }

        /// <summary>When the alarm was confirmed (as the program stores it, local time); null while it is not.</summary>
        public DateTime? ConfirmedDateLocalTime => Confirmed ? ConfirmedDate : (DateTime?)null;

        public string ConfirmedDateLocalTimeDisplayDate { get; set; }

        public string ConfirmedDateLocalTimeDisplayTime { get; set; }

        public string Description { get; set; }

        public int EventCode { get; set; }

        public string EventDisplayName { get; set; }

        public int EventLevel { get; set; }

        public int EventLogEntryID { get; set; }

        /// <summary>The name of the alarm's level, as the tooltips name it.</summary>
        public string EventNotifyLevelName => EventNotifyLevelNames.GetName((EventNotifyLevel)EventLevel);

        public DateTime LoggedOn { get; set; }

        /// <summary>When the alarm was logged (as the program stores it, local time).</summary>
        public DateTime LoggedOnLocalTime => LoggedOn;

        public string LoggedOnLocalTimeDisplayDate { get; set; }

        public string LoggedOnLocalTimeDisplayTime { get; set; }

        public int ObjectID { get; set; }

        public short ObjectType { get; set; }

        public string SourceDeviceName { get; set; }

        public string SourceObjectName { get; set; }

        public string UserFriendlyDescription { get; set; }

        public bool CanBeCancelled { get; set; }

        public bool Canceled { get; set; }

        /// <summary>When the alarm was canceled; null while it is not.</summary>
        public DateTime? CanceledDate { get; set; }
    }
}
