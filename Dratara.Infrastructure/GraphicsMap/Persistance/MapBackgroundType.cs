namespace Dratara.Infrastructure.GraphicsMap.Persistance
{
    public enum MapBackgroundType
    {
        Image,
        Raster,
        ReducedVector,
        Vector,
        Layer,
    }
}
