/*
 * Plain map pointer that adds nothing to PointerMapElement; it only passes the object element,
 * icon, location and zoom to the base constructor.
 */
using DevExpress.Map;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using SkiaSharp.Views.Desktop;
using System.Windows.Forms;
using SkiaSharp;

namespace Dratara.Presentation.Components.Map
{
    public class MapObjectMapPointerElement : PointerMapElement
    {
        public MapObjectMapPointerElement(ObjectMapElement objectMapElement, SKBitmap icon, CoordPoint location, double mapCurrentZoomLevel)
            :base(objectMapElement, icon, location, mapCurrentZoomLevel)
        { }
    }
}
