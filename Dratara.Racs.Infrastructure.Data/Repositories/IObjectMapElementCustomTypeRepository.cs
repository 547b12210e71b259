using Dratara.Infrastructure.Data.Core;
using Dratara.Infrastructure.GraphicsMap.Persistance;

namespace Dratara.Infrastructure.GraphicsMap.Persistance.Repositories
{
    /// <summary>
    /// The stored object map element custom type objects.
    /// </summary>
    public interface IObjectMapElementCustomTypeRepository : IRepository<ObjectMapElementCustomType>
    {
    }
}
