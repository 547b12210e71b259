/*
 * Multi-scale tile source whose virtual full image is the tile size multiplied by 2^20 on each
 * axis. Each tile's image source, the cache prefix and the decision whether loading starts are all
 * delegated to an ITileItemSourceProvider. When a tile is missing, the source searches upward for
 * the nearest coarser tile that is valid.
 */
using System;
using System.Drawing;
using DevExpress.Map;
using DevExpress.XtraMap;
using DevExpress.XtraMap.Native;

namespace Dratara.Presentation.Components.Map
{
    internal class ImageTileSourceExt : MultiScaleTileSourceBase
    {
        readonly int _tileWidth;
        readonly int _tileHeight;
        const int maxZoomLevel = 20;

        readonly ITileItemSourceProvider tileSourceProvider;

        internal int TileWidth
        {
            get { return _tileWidth; }
        }
        internal int TileHeight
        {
            get { return _tileHeight; }
        }

        protected override string TilePrefix => tileSourceProvider.Name;

        private static int CalculateTotalImageSize(int size)
        {
            // A 256-pixel tile gives 2^20 × 256 = 268,435,456 for the total image size on that
            // axis.
            return (int)(Math.Pow(2, maxZoomLevel) * size);
        }
        internal ImageTileSourceExt(Size tileSize, ICacheOptionsProvider cacheOptionsProvider, ITileItemSourceProvider tileSourceProvider)
            : base(CalculateTotalImageSize(tileSize.Width),
                CalculateTotalImageSize(tileSize.Height),
                   tileSize.Width,
                   tileSize.Height,
                   cacheOptionsProvider)
        {
            _tileWidth = tileSize.Width;
            _tileHeight = tileSize.Height;
            this.tileSourceProvider = tileSourceProvider;
        }

        protected override TileItemImageSource GetSingleTileSource(TileIndex index)
        {
            return tileSourceProvider.GetTileSource(index, TileSize);
        }

        protected override void StartLoadingProcess()
        {
            // When the provider declines, for example because it has no image source, no loading
            // starts at all.
            if (tileSourceProvider.ShouldLoadTile())
                base.StartLoadingProcess();
        }
        protected override TileIndex GetValidUpwardIndex(TileIndex index)
        {
            // The loop checks parent levels from index.Level − 1 down to level 1 and returns the
            // first tile whose source is valid. Level 0 is never checked, and if nothing is valid,
            // a default TileIndex is returned.
            for (int level = index.Level - 1, size = 2; level > 0; level--, size *= 2)
            {
                double zoomFactor;
                MapPoint offset;
                TileIndex upwardIndex = MapUtils.CalculateUpwardIndex(index, 0, 0, level, out offset, out zoomFactor);
                TileItemImageSource source = GetSingleTileSource(upwardIndex);
                if (source.IsValid)
                    return upwardIndex;
            }
            return new TileIndex();
        }
    }
}
