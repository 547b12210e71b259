namespace Dratara.Domain.EventLog.Entities
{
    public class Event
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

        public short SourceType { get; set; }

        public byte State { get; set; }

        public int? BackColor { get; set; }

        public System.Drawing.Font DisplayFont { get; set; }

        public int? FontColor { get; set; }

        /// <summary>
        /// The event can be notified to operators (its notify level applies).
        /// </summary>
        public bool Notifiable { get; set; }

        public bool IsNotifiable()
        {
            return Notifiable;
        }
    }
}
