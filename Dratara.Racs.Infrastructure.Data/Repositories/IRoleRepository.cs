using Dratara.Infrastructure.Data.Core;
using Dratara.Domain.Security.Entities;

namespace Dratara.Domain.Security.Repositories
{
    /// <summary>
    /// The stored role objects.
    /// </summary>
    public interface IRoleRepository : IRepository<Role>
    {
    }
}
