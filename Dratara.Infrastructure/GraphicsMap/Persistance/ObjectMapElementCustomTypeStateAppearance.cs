namespace Dratara.Infrastructure.GraphicsMap.Persistance
{
    public class ObjectMapElementCustomTypeStateAppearance
    {
        public object Icon { get; set; }
    }
}
