using Dratara.Infrastructure.Data.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Repositories
{
    /// <summary>
    /// The stored perimeter zone objects.
    /// </summary>
    public interface IPerimeterZonesRepository : IRepository<PerimeterZone>
    {
    }
}
