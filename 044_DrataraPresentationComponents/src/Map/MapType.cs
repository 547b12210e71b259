using Dratara.Infrastructure.GraphicsMap.Persistance;

namespace Dratara.Presentation.Components.Map
{
    /// <summary>
    /// A map's background types as the map dialogs keep them (a byte): an SVG drawing is stored as its document
    /// (a vector background), a simplified one in the reduced binary form (a reduced vector background).
    /// </summary>
    public static class MapType
    {
        public const byte SVG = (byte)MapBackgroundType.Vector;
        public const byte SVGBinary = (byte)MapBackgroundType.ReducedVector;
    }
}
