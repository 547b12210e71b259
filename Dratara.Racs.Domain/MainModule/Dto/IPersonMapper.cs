using System.Collections.Generic;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    /// <summary>
    /// Turns an imported person into the person the importer stores.
    /// </summary>
    public interface IPersonMapper
    {
        AccessUserPerson Map(PersonData personData);

        /// <summary>
        /// A copy of the stored person with the supported properties taken from the imported one.
        /// </summary>
        AccessUserPerson MapSupportedProperties(AccessUserPerson person, PersonData personData, IList<PersonDataProperty> supportedProperties);

        /// <summary>
        /// A copy of the stored person with the values of the directory attributes the source maps.
        /// </summary>
        AccessUserPerson MapSupportedDirectoryServiceAttributes(AccessUserPerson person, PersonData personData, IList<DirectoryServiceAttribute> directoryServiceAttributes);
    }
}
