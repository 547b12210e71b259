using System;
using System.Collections.Generic;

namespace Dratara.Infrastructure.DirectoryServices
{
    /// <summary>
    /// A directory user with the person data the import takes over, and the group (the selected
    /// directory object) it was found in.
    /// </summary>
    public class DirectoryServiceUserExtended : DirectoryServiceUser
    {
        public string GivenName { get; set; }

        public string Surname { get; set; }

        public string Email { get; set; }

        public string TelephoneNumber { get; set; }

        public string StreetAddress { get; set; }

        public string City { get; set; }

        public string PostalCode { get; set; }

        public string Department { get; set; }

        public string Title { get; set; }

        /// <summary>
        /// The manager's distinguished name.
        /// </summary>
        public string Manager { get; set; }

        public bool? DisableAccount { get; set; }

        public DateTime? AccountExpires { get; set; }

        public string GroupName { get; set; }

        public string GroupDirectoryServiceGuid { get; set; }

        public IList<DirectoryServiceUserCustomField> DirectoryServiceUserCustomFields { get; set; }
    }
}
