using System;
using System.Collections.Generic;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class DirectoryServiceUserExtended
    {
        public DateTime? AccountExpires { get; set; }

        public string City { get; set; }

        public string Department { get; set; }

        public ICollection<object> DirectoryServiceUserCustomFields { get; set; }

        public bool DisableAccount { get; set; }

        public string Email { get; set; }

        public string GivenName { get; set; }

        public string GroupDirectoryServiceGuid { get; set; }

        public string GroupName { get; set; }

        public string Guid { get; set; }

        public string Manager { get; set; }

        public int PostalCode { get; set; }

        public string StreetAddress { get; set; }

        public string Surname { get; set; }

        public string TelephoneNumber { get; set; }

        public string Title { get; set; }
    }
}
