/*
 * Imported person as a source delivers it: plain values such as names, address, contact details,
 * photo bytes and expiry date, plus names and lists that refer to other objects.
 */
using System;
using System.Collections.Generic;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    public class PersonData
    {
        /// <summary>
        /// AccountExpires is nullable, so with DataMapper a missing date reaches a nullable target
        /// as null but leaves a non-nullable DateTime target unchanged.
        /// </summary>
        public DateTime? AccountExpires { get; set; }

        public string Address { get; set; }

        /// <summary>The names of the assets a new person gets; the sources that read none leave the list empty.</summary>
        public ICollection<string> Assets { get; set; } = new List<string>();

        public ICollection<AccessUserPersonAccessRightsData> AssignedRights { get; set; }

        public string City { get; set; }

        public List<AccessUserCustomFieldValueData> CustomFieldValues { get; set; }

        public string DepartmentName { get; set; }

        public string Description { get; set; }

        public string DirectoryServiceGuid { get; set; }

        /// <summary>
        /// Disable is a byte; DataMapper converts it to a target of another numeric width, and to a
        /// bool target through Convert.ChangeType, where non-zero gives true.
        /// </summary>
        public byte Disable { get; set; }

        public string Email { get; set; }

        public string FirstName { get; set; }

        public string GroupDirectoryServiceGuid { get; set; }

        public string GroupName { get; set; }

        public string LastName { get; set; }

        public string ManagerName { get; set; }

        public string Name { get; set; }

        public string OperatorName { get; set; }

        public string Phone { get; set; }

        /// <summary>
        /// DataMapper treats byte arrays as plain and hands over this same array rather than a
        /// copy; PhotoPath is a separate text value.
        /// </summary>
        public byte[] Photo { get; set; }

        public string PhotoPath { get; set; }

        public string PositionName { get; set; }

        public string PostalCode { get; set; }

        public string UserExternalIdentifier { get; set; }
    }
}
