using System;
using DevExpress.XtraMap;
using Dratara.Infrastructure.GraphicsMap.Persistance;

namespace Dratara.Presentation.Components.Map
{
    /// <summary>
    /// Фабрика для создания подложки
    /// </summary>
    public class BackingLayerFactory : IBackingLayerFactory
    {
        /// <summary>
        /// An image renders as one image, and a raster source too in SingleImage mode, otherwise as
        /// tiles. An unlisted source type throws.
        /// </summary>
        public IBackingLayer Create(MapBackingLayerData data, DrataraMapControl owner)
        {
            switch (data.SourceType) {
                case MapBackgroundType.Image:
                    return new RasterSingleImageLayer(data.Source, owner);

                case MapBackgroundType.Raster:
                    if (data.RenderMode == MapBackgroundRenderMode.SingleImage)
                        return new RasterSingleImageLayer(data.Source, owner);

                    return new RasterTilesBackingLayer(data.Source, owner);

                case MapBackgroundType.Vector:
                    return new VectorBackingLayer(data.Source, owner);

                case MapBackgroundType.ReducedVector:
                    return new ReducedVectorBackingLayer(data.Source, owner);

                default:
                    // Fails loudly instead of leaving the map without a background.
                    throw new ArgumentOutOfRangeException();
            }
        }
    }
}
