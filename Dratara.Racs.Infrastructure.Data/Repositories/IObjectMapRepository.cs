using Dratara.Infrastructure.Data.Core;
using Dratara.Infrastructure.GraphicsMap.Persistance;

namespace Dratara.Infrastructure.GraphicsMap.Persistance.Repositories
{
    /// <summary>
    /// The stored object map objects.
    /// </summary>
    public interface IObjectMapRepository : IRepository<ObjectMap>
    {
    }
}
