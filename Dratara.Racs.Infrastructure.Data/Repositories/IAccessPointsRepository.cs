using Dratara.Infrastructure.Data.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Repositories
{
    /// <summary>
    /// The stored access point objects.
    /// </summary>
    public interface IAccessPointsRepository : IRepository<AccessPoint>
    {
    }
}
