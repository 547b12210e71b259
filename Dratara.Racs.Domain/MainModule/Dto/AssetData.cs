/*
 * Describes an asset, naming its type and group, with a collection of access-rights grants each
 * carrying an enable flag.
 */
using System.Collections.Generic;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    public class AssetData
    {
        public ICollection<AccessUserAssetAccessRightsData> AssignedRights { get; set; }

        public string GroupName { get; set; }

        public string Name { get; set; }

        public string TypeName { get; set; }
    }
}
