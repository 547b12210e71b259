/*
 * One background layer of a map: its source bytes, their kind and how they are drawn.
 */
namespace Dratara.Infrastructure.GraphicsMap.Persistance
{
    public class MapBackingLayerData
    {
        public MapBackgroundRenderMode RenderMode { get; set; }

        public byte[] Source { get; set; }

        public MapBackgroundType SourceType { get; set; }
    }
}
