/*
 * Adapts an IImageTileSource to ITileItemSourceProvider. The name comes from the source, or is
 * null when there is none. Each tile wraps the source together with its index and size, and
 * loading is allowed only when a source exists.
 */
using DevExpress.Map;
using DevExpress.XtraMap;
using DevExpress.XtraMap.Native;
using NLog;
using Dratara.Infrastructure.GraphicsMap.Persistance;

namespace Dratara.Presentation.Components.Map
{
    internal class ImageTileSourceProviderExt : ITileItemSourceProvider
    {
        private readonly IImageTileSource source;

        public ImageTileSourceProviderExt(IImageTileSource source)
        {
            this.source = source;
        }

        string ITileItemSourceProvider.Name => source?.Name;

        TileItemImageSource ITileItemSourceProvider.GetTileSource(TileIndex index, IntSize tileSize)
        {
            // A new wrapper is created on every call, even when source is null.
            return new DirectlyTileItemImageSource(index, tileSize, source);
        }

        bool ITileItemSourceProvider.ShouldLoadTile()
        {
            return source != null;
        }
    }
}
