/*
 * Map pointer element for a fire protection system zone. Its default icons come from
 * MapSkImagesCache, chosen by the zone's state.
 */
using DevExpress.Map;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using Dratara.Presentation.Components.Map;
using Dratara.Racs.Domain.MainModule.Entities;
using SkiaSharp;

namespace Dratara.Presentation.Components.Map
{
    public class FireProtectionSystemZoneMapPointerElement : FireProtectionSystemObjectPointerMapElement, IFireProtectionSystemMapElement
    {
        public FireProtectionSystemZoneMapPointerElement(ObjectMapElement objectMapElement, SKBitmap icon, CoordPoint location, double mapCurrentZoomLevel) : base(objectMapElement, icon, location, mapCurrentZoomLevel)
        {
        }

        protected override SKBitmap GetDefaultIcon(FireProtectionSystemObjectState objectState)
        {
            // Passes the given state and size 0 to the cache.
            return MapSkImagesCache.Instance.GetDefaultFireProtectionSystemZoneImage(objectState, 0);
        }

        protected override SKBitmap GetObjectResizedDefaultIcon(int size)
        {
            // Uses the element's own State rather than a passed-in state, together with the
            // requested size.
            return MapSkImagesCache.Instance.GetDefaultFireProtectionSystemZoneImage(State, size);
        }
    }
}
