using Dratara.Infrastructure.Data.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Repositories
{
    /// <summary>
    /// The stored global access zone objects.
    /// </summary>
    public interface IGlobalAccessZonesRepository : IRepository<GlobalAccessZone>
    {
    }
}
