using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class OrganizationSchedule : EntityBase
    {
        public int AccessLevel { get; set; }

        public int GrantedBy { get; set; }

        public int OrganizationID { get; set; }

        public int ScheduleID { get; set; }

        public string ScheduleName { get; set; }
    }
}
