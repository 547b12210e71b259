using System.Collections.Generic;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    public class GroupData
    {
        public ICollection<AccessUserGroupAccessRightsData> AssignedRights { get; set; }

        public string DirectoryServiceGuid { get; set; }

        public string Name { get; set; }

        public string ParentDirectoryServiceGuid { get; set; }

        public string ParentName { get; set; }
    }
}
