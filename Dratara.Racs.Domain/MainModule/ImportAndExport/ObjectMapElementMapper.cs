using Dratara.Infrastructure.GraphicsMap.Persistance;
using Dratara.Racs.Domain.MainModule.Dto;

namespace Dratara.Racs.Domain.MainModule.ImportAndExport
{
    /// <summary>
    /// Copies an imported object map element's values onto a new object map element.
    /// </summary>
    public class ObjectMapElementMapper : DataMapper<ObjectMapElementData, ObjectMapElement>, IObjectMapElementMapper
    {
    }
}
