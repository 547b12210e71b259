using Dratara.Infrastructure.Data.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Repositories
{
    /// <summary>
    /// The stored floor objects.
    /// </summary>
    public interface IFloorsRepository : IRepository<Floor>
    {
    }
}
