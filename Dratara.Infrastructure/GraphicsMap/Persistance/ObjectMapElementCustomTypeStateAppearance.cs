namespace Dratara.Infrastructure.GraphicsMap.Persistance
{
    /// <summary>
    /// How an element of a custom type shows one state value: its picture (PNG), its background
    /// colour and the colour of its text (ARGB, none for the default).
    /// </summary>
    public class ObjectMapElementCustomTypeStateAppearance
    {
        public int StateValue { get; set; }

        public byte[] Icon { get; set; }

        public StateColor StateColor { get; set; }

        public int? TextColor { get; set; }
    }
}
