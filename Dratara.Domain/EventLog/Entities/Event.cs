using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;

namespace Dratara.Domain.EventLog.Entities
{
    public class Event : IConcurrencyAffectedObject
    {
        /// <summary>
        /// The stored row (the catalogue is read by its code).
        /// </summary>
        public int ID { get; set; }

        public int Code { get; set; }

        public string CodeAndName { get; set; }

        public int? DefaultCategoryID { get; set; }

        public string Description { get; set; }

        public bool IsUserEvent { get; set; }

        public short LocationType { get; set; }

        public string Name { get; set; }

        public string DisplayCode => Code.ToString();

        public string DisplayName => Name;

        public string DisplayDescription => Description;

        public short SourceType { get; set; }

        public byte State { get; set; }

        public int? BackColor { get; set; }

        /// <summary>The font the event log shows the event's entries in, as the event's dialogs store it (none while no
        /// font and size are chosen).</summary>
        public System.Drawing.Font DisplayFont => FontName == null || FontSize == null ? null
            : new System.Drawing.Font(FontName, FontSize.Value, (System.Drawing.FontStyle)(FontStyle ?? 0));

        public int? FontColor { get; set; }

        /// <summary>
        /// The event can be notified to operators (its notify level applies).
        /// </summary>
        public bool Notifiable { get; set; }

        public byte Severity { get; set; }

        /// <summary>
        /// The event is stored in the event log when it occurs.
        /// </summary>
        public bool StoreEvent { get; set; }

        public bool Sound { get; set; }

        public bool Alarm { get; set; }

        /// <summary>
        /// An occurrence of the event must be confirmed by an operator, for up to
        /// <see cref="ConfirmationRequiredUpTo"/> (the time durations' key).
        /// </summary>
        public bool ConfirmationRequired { get; set; }

        public int ConfirmationRequiredUpTo { get; set; }

        public string FontName { get; set; }

        public int? FontStyle { get; set; }

        public float? FontSize { get; set; }

        public byte NotifyLevel { get; set; }

        /// <summary>
        /// The event log filter and the schedule that limit the notifications of the event.
        /// </summary>
        public int? NotifyFilterID { get; set; }

        public int? NotifyScheduleID { get; set; }

        public Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency.ConcurrencyState ConcurrencyState { get; set; }

        /// <summary>
        /// A copy of this event whose values can change without touching the original.
        /// </summary>
        public Event Clone()
        {
            return (Event)MemberwiseClone();
        }

        /// <summary>
        /// An event of the system (not one an operator defined).
        /// </summary>
        public bool IsSystemEvent => !IsUserEvent;

        public bool IsNotifiable()
        {
            return Notifiable;
        }
    }
}
