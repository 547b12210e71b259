namespace Dratara.Infrastructure.GraphicsMap.Persistance
{
    public class MapBackingLayerData
    {
        public object RenderMode { get; set; }

        public byte[] Source { get; set; }

        public MapBackgroundType SourceType { get; set; }
    }
}
