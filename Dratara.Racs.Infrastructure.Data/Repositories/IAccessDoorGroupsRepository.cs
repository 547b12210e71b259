using Dratara.Infrastructure.Data.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Repositories
{
    /// <summary>
    /// The stored access door group objects.
    /// </summary>
    public interface IAccessDoorGroupsRepository : IRepository<AccessDoorGroup>
    {
    }
}
