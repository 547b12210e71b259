using System.Collections.Generic;
using System.Linq;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.ImportAndExport
{
    /// <summary>
    /// Copies an imported person's own values onto a person: name, first and last name, description,
    /// directory GUID, external identifier and photo; when updating, the names and description only where
    /// the source supplies them (PersonDataProperty.None: every property). The links to group, operator,
    /// department, position and custom fields are resolved by the importer.
    /// </summary>
    public class PersonMapper : IPersonMapper
    {
        public AccessUserPerson Map(PersonData personData)
        {
            return new AccessUserPerson
            {
                Name = personData.Name,
                FirstName = personData.FirstName,
                LastName = personData.LastName,
                Description = personData.Description,
                DirectoryServiceGuid = personData.DirectoryServiceGuid,
                UserExternalIdentifier = personData.UserExternalIdentifier,
                Photo = personData.Photo,
                CustomFieldValues = new List<AccessUserCustomFieldValue>()
            };
        }

        public AccessUserPerson MapSupportedProperties(AccessUserPerson person, PersonData personData, IList<PersonDataProperty> supportedProperties)
        {
            var mapped = person.Clone();
            if (supportedProperties.Any(p => p == PersonDataProperty.None || p == PersonDataProperty.Name))
            {
                mapped.Name = personData.Name;
                mapped.Description = personData.Description;
            }
            if (supportedProperties.Any(p => p == PersonDataProperty.None || p == PersonDataProperty.FirstName))
            {
                mapped.FirstName = personData.FirstName;
            }
            if (supportedProperties.Any(p => p == PersonDataProperty.None || p == PersonDataProperty.LastName))
            {
                mapped.LastName = personData.LastName;
            }
            return mapped;
        }

        /// <summary>
        /// The name comes from the directory's attribute mapped to it, the first and last names from
        /// the directory's own (each user supplies them); the other mapped attributes link the person
        /// to other objects, which the importer resolves.
        /// </summary>
        public AccessUserPerson MapSupportedDirectoryServiceAttributes(AccessUserPerson person, PersonData personData, IList<DirectoryServiceAttribute> directoryServiceAttributes)
        {
            var mapped = person.Clone();
            mapped.FirstName = personData.FirstName;
            mapped.LastName = personData.LastName;
            if (directoryServiceAttributes.Any(a => a.RacsAttributeCode == (byte)RacsAttributeName.Name))
            {
                mapped.Name = personData.Name;
            }
            return mapped;
        }
    }
}
