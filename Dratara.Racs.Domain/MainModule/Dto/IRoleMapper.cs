using Dratara.Domain.Security.Entities;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    /// <summary>
    /// Turns a role as imported into the object the importer stores.
    /// </summary>
    public interface IRoleMapper
    {
        Role Map(RoleData roleData);
    }
}
