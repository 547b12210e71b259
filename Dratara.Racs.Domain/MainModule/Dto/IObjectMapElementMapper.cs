using Dratara.Infrastructure.GraphicsMap.Persistance;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    /// <summary>
    /// Turns an element of a map as imported into the object the importer stores.
    /// </summary>
    public interface IObjectMapElementMapper
    {
        ObjectMapElement Map(ObjectMapElementData objectMapElementData);
    }
}
