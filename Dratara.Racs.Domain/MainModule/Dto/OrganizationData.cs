using System.Collections.Generic;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    public class OrganizationData
    {
        public ICollection<object> AccessCredentials { get; set; }

        public ICollection<object> AccessPoints { get; set; }

        public ICollection<object> AccessRights { get; set; }

        public ICollection<object> AccessUserPersons { get; set; }

        public ICollection<object> AccessUserVisitors { get; set; }

        public ICollection<object> AccessZones { get; set; }

        public ICollection<object> AlarmZones { get; set; }

        public ICollection<object> Calendars { get; set; }

        public string Name { get; set; }

        public ICollection<object> ObjectMaps { get; set; }

        public ICollection<object> Schedules { get; set; }
    }
}
