using Dratara.Infrastructure.Data.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Repositories
{
    /// <summary>
    /// The stored access controller objects.
    /// </summary>
    public interface IAccessControllersRepository : IRepository<AccessController>
    {
    }
}
