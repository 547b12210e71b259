using Dratara.Infrastructure.GraphicsMap.Persistance;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    /// <summary>
    /// Turns a map as imported into the object the importer stores.
    /// </summary>
    public interface IObjectMapMapper
    {
        ObjectMap Map(ObjectMapData objectMapData);
    }
}
