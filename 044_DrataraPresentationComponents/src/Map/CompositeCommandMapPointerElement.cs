/*
 * A map pointer element for a composite command; it passes its arguments to PointerMapElement with
 * false as the base's last argument.
 */
using DevExpress.Map;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using SkiaSharp;

namespace Dratara.Presentation.Components.Map
{
    public class CompositeCommandMapPointerElement : PointerMapElement
    {
        public CompositeCommandMapPointerElement(ObjectMapElement objectMapElement, SKBitmap icon, CoordPoint location, double mapCurrentZoomLevel) : base(objectMapElement, icon, location, mapCurrentZoomLevel, false)
        {
        }
    }
}
