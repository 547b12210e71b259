using Dratara.Domain.Common.Entities;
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

        /// <summary>
        /// A copy of this object whose own values can change without touching the original.
        /// </summary>
        public OrganizationSchedule Clone()
        {
            return CloneEntity<OrganizationSchedule>();
        }

        /// <summary>
        /// The link that gives an organization the given access level to a Schedule, granted by an
        /// operator.
        /// </summary>
        public static OrganizationSchedule CreateNew(int organizationId, int scheduleId, int accessLevel, int grantedBy)
        {
            return new OrganizationSchedule
            {
                OrganizationID = organizationId,
                ScheduleID = scheduleId,
                AccessLevel = accessLevel,
                GrantedBy = grantedBy
            };
        }

        public Schedule Schedule { get; set; }
    }
}
