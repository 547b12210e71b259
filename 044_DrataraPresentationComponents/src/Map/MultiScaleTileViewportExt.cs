/*
 * Viewport that recalculates its state by writing private fields of the base
 * MultiScaleTileViewport through reflection. It fixes both zoom level and tile count per level at
 * 1, derives the scale from how many tiles fit in the view relative to the content rectangle, and
 * sets the tile ratio from tile size over the initial map size. Finally it calls the base
 * CalculateInnerParameters, so the layer is laid out as a single fixed-zoom level.
 */
using DevExpress.Map;
using DevExpress.XtraMap;
using DevExpress.XtraMap.Native;
using System.Reflection;

namespace Dratara.Presentation.Components.Map
{
    internal class MultiScaleTileViewportExt : MultiScaleTileViewport
    {
        private readonly IImageLayerRenderParametersProvider renderParametersProvider;

        public MultiScaleTileViewportExt(IMultiScaleTileFactory tileFactory, int inflateCount, IImageLayerRenderParametersProvider tileParametersProvider)
            : base(tileFactory, inflateCount, tileParametersProvider)
        {
            this.renderParametersProvider = tileParametersProvider;
        }

        protected override void RecalculateViewportCore()
        {
            // An empty view or content width skips the recalculation; this also avoids dividing by
            // zero in CalculateScale.
            if (ViewSize.Width == 0 || ContentRect.Width == 0) return;
            if (TileSource == null || (TileSource as ImageTileSourceExt).TileWidth == 0 || (TileSource as ImageTileSourceExt).TileHeight == 0)
                return;
            // The base class's UpdateLocker keeps these field writes together as one update.
            lock (UpdateLocker)
            {
                double tileWidth = (TileSource as ImageTileSourceExt).TileWidth;
                double tileHeight = (TileSource as ImageTileSourceExt).TileHeight;
                var initialMapSize = renderParametersProvider.InitialMapSize;
                // A 1024×768 view with 256×256 tiles gives a tile size of 4×3.
                MapSize tileSize = new MapSize(ViewSize.Width / tileWidth, ViewSize.Height / tileHeight);
                FieldInfo field = typeof(MultiScaleTileViewport).GetField("zoomLevel", BindingFlags.NonPublic | BindingFlags.Instance);
                field.SetValue(this, 1);
                // CalculateScale sets zoomLevelTileCount to 1 before computing: 4 tiles over a
                // content width of 2 gives a scale of 2.
                MapPoint newScale = CalculateScale(tileSize);
                field = typeof(MultiScaleTileViewport).GetField("scale", BindingFlags.NonPublic | BindingFlags.Instance);
                field.SetValue(this, newScale);
                // The tile source receives the new scale and the view angle before tileRatio is
                // updated.
                TileSource.UpdateState(newScale, renderParametersProvider.ViewAngle);
                // A 256-pixel tile over an initial map width of 1024 gives a ratio of 0.25.
                MapSize newTileRatio = new MapSize(tileWidth / initialMapSize.Width, tileHeight / initialMapSize.Height);
                field = typeof(MultiScaleTileViewport).GetField("tileRatio", BindingFlags.NonPublic | BindingFlags.Instance);
                field.SetValue(this, newTileRatio);
                MethodInfo inner = typeof(MultiScaleTileViewport).GetMethod("CalculateInnerParameters", BindingFlags.NonPublic | BindingFlags.Instance);
                // Must run last, because it relies on the zoomLevel, scale and tileRatio values
                // just written.
                inner.Invoke(this, new object[] { tileSize });
            }
        }

        private MapPoint CalculateScale(MapSize tileSize)
        {
            const int TEMP_ZOOM_LEVEL = 1;
            FieldInfo field = typeof(MultiScaleTileViewport).GetField("zoomLevelTileCount", BindingFlags.NonPublic | BindingFlags.Instance);
            field.SetValue(this, TEMP_ZOOM_LEVEL);
            return new MapPoint(tileSize.Width / ContentRect.Width / TEMP_ZOOM_LEVEL,
                tileSize.Height / ContentRect.Height / TEMP_ZOOM_LEVEL);
        }
    }
}
