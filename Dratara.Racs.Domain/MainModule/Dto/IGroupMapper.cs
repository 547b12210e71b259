using System.Collections.Generic;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    /// <summary>
    /// Turns an imported group into the user group the importer stores.
    /// </summary>
    public interface IGroupMapper
    {
        AccessUserGroup Map(GroupData groupData);

        /// <summary>
        /// A copy of the stored group with the supported properties taken from the imported one.
        /// </summary>
        AccessUserGroup MapSupportedProperties(AccessUserGroup group, GroupData groupData, IList<GroupDataProperty> supportedProperties);
    }
}
