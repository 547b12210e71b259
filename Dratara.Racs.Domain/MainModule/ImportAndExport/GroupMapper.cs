using System.Collections.Generic;
using System.Linq;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.ImportAndExport
{
    /// <summary>
    /// Copies an imported group's name and directory GUID onto a user group; when updating, the name
    /// only where the source supplies it (GroupDataProperty.All: every property).
    /// </summary>
    public class GroupMapper : IGroupMapper
    {
        public AccessUserGroup Map(GroupData groupData)
        {
            return new AccessUserGroup { Name = groupData.Name, DirectoryServiceGuid = groupData.DirectoryServiceGuid };
        }

        public AccessUserGroup MapSupportedProperties(AccessUserGroup group, GroupData groupData, IList<GroupDataProperty> supportedProperties)
        {
            var mapped = group.Clone();
            if (supportedProperties.Any(p => p == GroupDataProperty.All || p == GroupDataProperty.Name))
            {
                mapped.Name = groupData.Name;
            }
            return mapped;
        }
    }
}
