using Dratara.Infrastructure.Data.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Repositories
{
    /// <summary>
    /// The stored access user group objects.
    /// </summary>
    public interface IAccessUserGroupsRepository : IRepository<AccessUserGroup>
    {
    }
}
