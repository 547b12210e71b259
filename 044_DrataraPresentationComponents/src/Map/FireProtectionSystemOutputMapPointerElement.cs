/*
 * Map pointer element for a fire protection system output. It takes its default icons from
 * MapSkImagesCache under the fixed id 2161, and shows the unknown-state image when the state is
 * NA.
 */
using DevExpress.Map;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using Dratara.Presentation.Components.Map;
using Dratara.Racs.Domain.MainModule.Entities;
using SkiaSharp;

namespace Dratara.Presentation.Components.Map
{
    public class FireProtectionSystemOutputMapPointerElement : FireProtectionSystemObjectPointerMapElement, IFireProtectionSystemMapElement
    {
        public FireProtectionSystemOutputMapPointerElement(ObjectMapElement objectMapElement, SKBitmap icon, CoordPoint location, double mapCurrentZoomLevel) : base(objectMapElement, icon, location, mapCurrentZoomLevel)
        {
        }

        /// <summary>
        /// Picks the icon by the state passed in and requests size 0, unlike the resized variant
        /// below.
        /// </summary>
        protected override SKBitmap GetDefaultIcon(FireProtectionSystemObjectState objectState)
        {
            if(objectState == FireProtectionSystemObjectState.NA)
                return MapSkImagesCache.Instance.GetObjectDefaultUnknownStateImage(2161, 0);
            else
                return MapSkImagesCache.Instance.GetObjectDefaultImage(2161, 0);
        }

        protected override SKBitmap GetObjectResizedDefaultIcon(int size)
        {
            // Uses the element's current state value, compared as an integer with NA, and passes
            // the requested size on to the cache.
            if(CurrentStateValue == (int)FireProtectionSystemObjectState.NA)
                return MapSkImagesCache.Instance.GetObjectDefaultUnknownStateImage(2161, size);
            else
                return MapSkImagesCache.Instance.GetObjectDefaultImage(2161, size);
        }
    }
}
