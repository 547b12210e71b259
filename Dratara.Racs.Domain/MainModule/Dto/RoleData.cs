/*
 * Imported role, holding its name and its list of command permissions.
 */
using System.Collections.Generic;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    public class RoleData
    {
        public IList<CommandPermissionData> CommandPermissions { get; set; }

        public string Name { get; set; }
    }
}
