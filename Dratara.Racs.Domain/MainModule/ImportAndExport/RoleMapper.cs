using Dratara.Domain.Security.Entities;
using Dratara.Racs.Domain.MainModule.Dto;

namespace Dratara.Racs.Domain.MainModule.ImportAndExport
{
    /// <summary>
    /// Copies an imported role's values onto a new role.
    /// </summary>
    public class RoleMapper : DataMapper<RoleData, Role>, IRoleMapper
    {
    }
}
