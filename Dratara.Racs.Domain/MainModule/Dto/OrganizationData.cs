/*
 * Imported organization, holding its name and, for each kind of object it covers, a list of those
 * objects by name with an access level.
 */
using System.Collections.Generic;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    public class OrganizationData
    {
        /// <summary>
        /// These lists have no initializer, so any list a source leaves unset is null, and
        /// DataMapper copies none of them, which leaves assigning the objects to whoever maps the
        /// lists.
        /// </summary>
        public ICollection<OrganizationObjectData> AccessCredentials { get; set; }

        public ICollection<OrganizationObjectData> AccessPoints { get; set; }

        public ICollection<OrganizationObjectData> AccessRights { get; set; }

        public ICollection<OrganizationObjectData> AccessUserPersons { get; set; }

        public ICollection<OrganizationObjectData> AccessUserVisitors { get; set; }

        public ICollection<OrganizationObjectData> AccessZones { get; set; }

        public ICollection<OrganizationObjectData> AlarmZones { get; set; }

        public ICollection<OrganizationObjectData> Calendars { get; set; }

        public string Name { get; set; }

        public ICollection<OrganizationObjectData> ObjectMaps { get; set; }

        public ICollection<OrganizationObjectData> Schedules { get; set; }
    }
}
