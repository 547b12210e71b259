namespace Dratara.Infrastructure.GraphicsMap.Persistance
{
    /// <summary>
    /// How a map's background is drawn: a raster picture as tiles, in grey or as one image, a
    /// vector plan drawn as its shapes.
    /// </summary>
    public enum MapBackgroundRenderMode : byte
    {
        Display = 0,
        GrayScale,
        SingleImage,
        DrawVector
    }
}
