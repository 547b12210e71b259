using Dratara.Infrastructure.GraphicsMap.Persistance;
using Dratara.Racs.Domain.MainModule.Dto;

namespace Dratara.Racs.Domain.MainModule.ImportAndExport
{
    /// <summary>
    /// Copies an imported object map's values onto a new object map.
    /// </summary>
    public class ObjectMapMapper : DataMapper<ObjectMapData, ObjectMap>, IObjectMapMapper
    {
    }
}
