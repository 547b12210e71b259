using System.Collections.Generic;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    public class GroupData
    {
        /// <summary>The rights a new group gets; the sources that read none leave the list empty.</summary>
        public ICollection<AccessUserGroupAccessRightsData> AssignedRights { get; set; } = new List<AccessUserGroupAccessRightsData>();

        public string DirectoryServiceGuid { get; set; }

        public string Name { get; set; }

        public string ParentDirectoryServiceGuid { get; set; }

        public string ParentName { get; set; }
    }
}
