/*
 * The kind of a map background's source, stored in one byte.
 */
namespace Dratara.Infrastructure.GraphicsMap.Persistance
{
    public enum MapBackgroundType : byte
    {
        Image,
        Raster,
        ReducedVector,
        Vector,
        Layer,
    }
}
