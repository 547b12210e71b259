using Dratara.Domain.Core;

namespace Dratara.Domain.Common.Entities
{
    public class SpecialEvent : NamedEntityBase
    {
        public int ScheduleID { get; set; }

        /// <summary>
        /// The row's state in a list (4: deleted by another user).
        /// </summary>
        public byte State { get; set; }
    }
}
