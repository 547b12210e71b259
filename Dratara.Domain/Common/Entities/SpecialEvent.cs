using Dratara.Domain.Core;

namespace Dratara.Domain.Common.Entities
{
    public class SpecialEvent : NamedEntityBase
    {
        public int ScheduleID { get; set; }
    }
}
