using Dratara.Domain.Core;
namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class OrganizationCalendar : EntityBase
    {
        public AccessLevel AccessLevel { get; set; }

        public string CalendarUserFriendlyName { get; set; }

        /// <summary>
        /// A copy of this object whose own values can change without touching the original.
        /// </summary>
        public OrganizationCalendar Clone()
        {
            return CloneEntity<OrganizationCalendar>();
        }

        public int GrantedBy { get; set; }

        public int OrganizationID { get; set; }
    }
}
