/*
 * Shows a raster image as map tiles in a geographic coordinate system. Initialize decodes the
 * bytes with SkiaSharp and sets the map's initial size from the image dimensions. It then builds
 * an ImageLayer whose tile provider draws from a MapTilesGenerator over the bitmap, followed by a
 * mini map that reuses the same provider, so the main layer must exist first. Zoom is limited to
 * the range 1.0 to 5.31, and viewport changes are passed on only after the data has loaded.
 */
using DevExpress.XtraMap;

using SkiaSharp;

using System;


namespace Dratara.Presentation.Components.Map
{
    public class RasterTilesBackingLayer : BackingLayer
    {
        private const double MIN_RASTER_TILES_ZOOM_LEVEL = 1.0;

        private const double MAX_RASTER_TILES_ZOOM_LEVEL = 5.31;

        private SKBitmap _sourceBitmap;

        private ImageLayer _layer;

        private IDrataraImageTileSource _mapTilesGenerator;

        public RasterTilesBackingLayer(byte[] source, DrataraMapControl owner)
            : base(source, owner) { }

        public override void Initialize()
        {
            _sourceBitmap = SKBitmap.Decode(new SKMemoryStream(Source));

            Owner.InitialMapSize = DetermineInitialMapSize(_sourceBitmap.Width, _sourceBitmap.Height);

            CreateImageLayer();

            CreateMiniMapLayer();
        }

        /// <summary>
        /// Runs once: it unsubscribes itself, starts forwarding viewport changes and zooms to the
        /// full latitude -90..90 and longitude -180..180 range before raising Loaded.
        /// </summary>
        private void ImageLayerDataLoaded(object sender, DataLoadedEventArgs e)
        {
            _layer.DataLoaded -= ImageLayerDataLoaded;

            _layer.ViewportChanged += Layer_ViewportChanged;

            Owner.ZoomToRegion(new GeoPoint(90, -180), new GeoPoint(-90, 180), 0);

            Loaded?.Invoke(this, new EventArgs());
        }

        protected void Layer_ViewportChanged(object sender, ViewportChangedEventArgs e)
        {
            ViewportChanged?.Invoke(sender, e);
        }

        public override event EventHandler Loaded;

        public override event EventHandler<ViewportChangedEventArgs> ViewportChanged;

        public override MapCoordinateSystem CoordinateSystem => new GeoMapCoordinateSystem();

        public override double MinZoomLevel => MIN_RASTER_TILES_ZOOM_LEVEL;

        public override double MaxZoomLevel => MAX_RASTER_TILES_ZOOM_LEVEL;


        public override LayerBase Layer => _layer;

        /// <summary>
        /// Released in this order: the provider, then the tile generator, then the bitmap the
        /// generator was built over.
        /// </summary>
        public override void Dispose()
        {
            _layer?.DataProvider?.Dispose();

            _mapTilesGenerator?.Dispose();

            _sourceBitmap?.Dispose();

            base.Dispose();

        }

        private void CreateImageLayer()
        {
            _layer = new ImageLayer();

            _layer.DataProvider = CreateDataProvider();

            _layer.EnableAntialiasing = DevExpress.Utils.DefaultBoolean.True;

            _layer.ZIndex = 3;

            _layer.DataLoaded += ImageLayerDataLoaded;

            Owner.Layers.Add(_layer);
        }

        private void CreateMiniMapLayer()
        {
            // The mini map draws from the same provider, and so from the same tiles, instead of
            // building a second generator.
            var miniMapLayer = new MiniMapImageTilesLayer { DataProvider = (MapTileDataProviderBase)_layer.DataProvider };

            Owner.MiniMap.Behavior = new FixedMiniMapBehavior
            {
                CenterPoint = new GeoPoint(0, 0),
                ZoomLevel = 0.13
            };

            Owner.MiniMap.Layers.Add(miniMapLayer);
        }

        private MapTileDataProviderBase CreateDataProvider()
        {
            _mapTilesGenerator = new MapTilesGenerator(_sourceBitmap);

            // This cast throws InvalidCastException at run time if the generator's type does not
            // implement IImageTileSource.
            return new ImageTileDataProvider { TileSource = (IImageTileSource)_mapTilesGenerator };
        }
    }
}
