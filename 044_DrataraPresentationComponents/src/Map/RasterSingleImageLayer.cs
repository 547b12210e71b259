/*
 * Shows one raster image on a Cartesian map as an image-filled polygon and swaps the polygon's
 * image for a resolution that fits the zoom level. Initialize decodes the bytes with SkiaSharp
 * first, because the aspect ratio, the polygon shape and every size computation read
 * _sourceBitmap. The main layer is built before the mini map, whose center comes from the main
 * layer's bounds. Resized bitmaps are cached per size until Dispose. Zoom tracking starts only
 * after the layer reports that its data has loaded.
 */
using DevExpress.Map;

using DevExpress.Map.Native;


using DevExpress.XtraMap;

using DevExpress.XtraMap.Commands;

using DevExpress.XtraMap.Native;

using Dratara.Infrastructure.Utils.Extensions;

using SkiaSharp;

using SkiaSharp.Views.Desktop;

using System;

using System.Collections.Generic;

using System.Drawing;


namespace Dratara.Presentation.Components.Map
{

    public class RasterSingleImageLayer : BackingLayer
    {

        private SKBitmap _sourceBitmap;

        private const int MAP_SIZE = 100;

        private VectorItemsLayer _layer;

        /// <summary>
        /// Keyed by pixel size, so each zoom tier is resized only once; entries are never removed
        /// before Dispose, which disposes every bitmap.
        /// </summary>
        readonly  Dictionary<Size, Bitmap> _bitmapsCache = new Dictionary<Size, Bitmap>();

        /// <summary>
        /// Starts as an empty size, so the first viewport change always assigns an image, taken
        /// from the cache if that size has already been built.
        /// </summary>
        private Size _previousSize;

        private MapPolygon _imagePlanPolygon;

        /// <summary>
        /// Source height divided by width, so the polygon keeps the image's aspect ratio.
        /// </summary>
        private float _ratio;

        public RasterSingleImageLayer(byte[] source, DrataraMapControl owner) : base(source, owner) { }

        public override void Initialize()
        {
            Owner.InitialMapSize = new Size(1024, 1024);

            _sourceBitmap = SKBitmap.Decode(new SKMemoryStream(Source));

            CreateImageLayer();

            CreateMiniMapLayer();
        }

        private  MapPolygon CreatePlanPolygon()
        {
            var polygon = new MapPolygon
            {
                CanEdit = false,
                CanRotate = false,
                EnableSelection = DevExpress.Utils.DefaultBoolean.True,
                EnableHighlighting = DevExpress.Utils.DefaultBoolean.True,
                IsHitTestVisible = false
            };

            // Corners are (0,0), (0,100r), (100,100r) and (100,0), where r is the ratio; a
            // 4000x2000 image gives a 100 by 50 rectangle.
            var points = new CoordPointCollection { new CartesianPoint(), new CartesianPoint(0, MAP_SIZE*_ratio), new CartesianPoint(100, MAP_SIZE* _ratio), new CartesianPoint(100, 0) };

            polygon.Points = points;

            // Starts at the lowest tier; the main and mini-map polygons both request this size, so
            // they share the same cached Bitmap.
            polygon.Image.Source = GetImage(GetSize(1));
            
            return polygon;
        }

        /// <summary>
        /// Runs once: it unsubscribes itself, starts listening to viewport changes, fits the view
        /// to the polygon and raises Loaded.
        /// </summary>
        private void LayerDataLoaded(object sender, DataLoadedEventArgs e)
        {
            _layer.DataLoaded -= LayerDataLoaded;

            _layer.ViewportChanged += Layer_ViewportChanged;

            Owner.ZoomToFitLayerItems();

            Loaded?.Invoke(this, new EventArgs());
        }

        protected void Layer_ViewportChanged(object sender, ViewportChangedEventArgs e)
        {
            var requiredSize = GetSize(e.ZoomLevel);

            // The image is swapped only when the tier changes, so zooming within a tier does no
            // resizing.
            if (requiredSize != _previousSize)
            {
                _imagePlanPolygon.Image.Source = GetImage(requiredSize);

                _previousSize = requiredSize;
            }

            ViewportChanged?.Invoke(sender, e);
        }

        /// <summary>
        /// Example with a 4096x2048 source: the factor is 1024/4096 = 0.25, so zoom below 1.5 gives
        /// 1024x512, 1.5 to 2.25 gives 2304x1152, 2.25 to 3 gives 4096x2048, and 3 or more gives
        /// the full size. A result whose longer edge is larger than the source is clamped to the
        /// source size: a 512x256 image has factor 2, so 1024x512 becomes 512x256.
        /// </summary>
        private Size GetSize(double zoomLevel)
        {
            Size result;

            if (zoomLevel < 3)
            {
                var zoom = 1.0;
                if (zoomLevel < 1.5) zoom = 1.0;
                if (zoomLevel >= 1.5 && zoomLevel < 2.25) zoom = 2.25;
                if (zoomLevel >= 2.25 && zoomLevel < 3) zoom = 4;

                var minMaxScaleFactor = ((double)MinBitmapEdgeSize / MaxBitmapEdgeSize);

                result = new Size((int)Math.Round(_sourceBitmap.Width * (minMaxScaleFactor * zoom)), (int)Math.Round(_sourceBitmap.Height * (minMaxScaleFactor * zoom)));

                var maxSizeValue = Math.Max(result.Width, result.Height);
                if (maxSizeValue > MaxBitmapEdgeSize)
                    result = MaxBitmapSize;
            }
            else { result = MaxBitmapSize; }

            return result;
        }


        private Image GetImage(Size size)
        {
            if (!_bitmapsCache.ContainsKey(size))
            {
                // SkiaSharp resizes with high filter quality, and the result is converted to a
                // System.Drawing bitmap for the polygon.
                _bitmapsCache[size] = _sourceBitmap.Resize(new SKSizeI(size.Width, size.Height), SKFilterQuality.High).ToBitmap();
            }

            return _bitmapsCache[size];
        }

        public override event EventHandler Loaded;

        public override event EventHandler<ViewportChangedEventArgs> ViewportChanged;

        public override MapCoordinateSystem CoordinateSystem => new CartesianMapCoordinateSystem();


        public override LayerBase Layer => _layer;

        private int MinBitmapEdgeSize => 1024;

        private int MaxBitmapEdgeSize => Math.Max(_sourceBitmap.Width, _sourceBitmap.Height);

        private Size MaxBitmapSize => new Size(_sourceBitmap.Width, _sourceBitmap.Height);

        /// <summary>
        /// The layer data, every cached bitmap and the source bitmap are disposed before the base
        /// class.
        /// </summary>
        public override void Dispose()
        {
            (_layer?.Data as IDisposable)?.Dispose();

            _bitmapsCache?.Values.ForEach(bitmap => { bitmap?.Dispose(); });

            _bitmapsCache?.Clear();

            _sourceBitmap?.Dispose();

            base.Dispose();

        }

        private void CreateImageLayer()
        {
            _ratio = (float)_sourceBitmap.Height / _sourceBitmap.Width;

            var mapItemStorage = new MapItemStorage();

            _imagePlanPolygon = CreatePlanPolygon();

            mapItemStorage.Items.Add(_imagePlanPolygon);

            _layer = new VectorItemsLayer { Data = mapItemStorage };

            _layer.ZIndex = 3;

            _layer.DataLoaded += LayerDataLoaded;

            Owner.Layers.Add(_layer);

        }

        private void CreateMiniMapLayer()
        {
            var mapItemStorage = new MapItemStorage();
            
            MapPolygon polygon = CreatePlanPolygon();

            mapItemStorage.Items.Add(polygon);

            var miniMapLayer = new MiniMapVectorItemsLayer { Data = mapItemStorage };

            Owner.MiniMap.Layers.Add(miniMapLayer);

            // The mini map is centered on half the main layer's bounds, which matches the polygon
            // because the polygon starts at the origin.
            var bounds = CoordPointHelper.SelectLayersItemsBounds(new List<LayerBase> { _layer });

            Owner.MiniMap.Behavior = new FixedMiniMapBehavior
            {
                CenterPoint = new CartesianPoint(bounds.Width / 2, bounds.Height / 2),
                ZoomLevel = 0.15
            };
        }
    }


}
