using Dratara.Domain.Core;
namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class OrganizationCalendar : OrganizationObject
    {
        public string CalendarUserFriendlyName { get; set; }

        /// <summary>
        /// A copy of this object whose own values can change without touching the original.
        /// </summary>
        public OrganizationCalendar Clone()
        {
            return CloneEntity<OrganizationCalendar>();
        }

        public int GrantedBy { get; set; }

        public int CalendarID { get; set; }

        /// <summary>
        /// The link that gives an organization the given access level to a Calendar, granted by an
        /// operator.
        /// </summary>
        public static OrganizationCalendar CreateNew(int organizationId, int calendarId, int accessLevel, int grantedBy)
        {
            return new OrganizationCalendar
            {
                OrganizationID = organizationId,
                CalendarID = calendarId,
                AccessLevel = accessLevel,
                GrantedBy = grantedBy
            };
        }

        public Calendar Calendar { get; set; }
    }
}
