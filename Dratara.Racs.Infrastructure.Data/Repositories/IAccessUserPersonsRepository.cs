using Dratara.Infrastructure.Data.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Repositories
{
    /// <summary>
    /// The stored access user person objects.
    /// </summary>
    public interface IAccessUserPersonsRepository : IRepository<AccessUserPerson>
    {
    }
}
