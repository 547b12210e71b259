/*
 * Cuts a single SkiaSharp bitmap into map tiles on demand. GetImage asks GetCropRect for the
 * source region of tile (x, y) at a zoom level and copies that region out. It then scales the
 * region to the requested size and converts it to a System.Drawing image. Any exception makes the
 * tile null.
 */
using System;
using System.Drawing;
using DevExpress.XtraMap;
using SkiaSharp;
using SkiaSharp.Views.Desktop;

namespace Dratara.Presentation.Components.Map
{
    public class MapTilesGenerator : IDrataraImageTileSource
    {
        private readonly SKBitmap _source;

        public MapTilesGenerator(SKBitmap src)
        {
            _source = src;
        }

        public bool CanDisposeSourceImage
        {
            get { return true; }
        }

        public string Name
        {
            get { return "MapTilesGenerator"; }
        }

        public Image GetImage(int x, int y, int level, Size size)
        {
            try
            {
                SKRect rc = GetCropRect(x, y, level);

                var path = new SKPath();
                path.AddRect(rc);

                // The rectangle's float bounds are rounded to whole pixels, because ExtractSubset
                // takes an integer rectangle.
                var rcPath = SKRectI.Round(path.TightBounds);
               
                SKBitmap bitmap = new SKBitmap();
                _source.ExtractSubset(bitmap, rcPath);

                var bmp = bitmap.Resize(new SKSizeI(size.Width, size.Height), SKFilterQuality.High).ToBitmap();

                return bmp;

            }
            catch (Exception)
            {
                // ignored
                return null;
            }
        }

        private SKRect GetCropRect(int x, int y, int level)
        {
            // At level n the source is split into 2^n by 2^n tiles, and right and bottom hold one
            // tile's width and height. For a 1024x512 source at level 1, tile (1, 0) covers (512,
            // 0) to (1024, 256).
            var left = x * (_source.Width / (float)Math.Pow(2, level));
            var top = y * (_source.Height / (float)Math.Pow(2, level));
            var right = _source.Width / (float)Math.Pow(2, level);
            var bottom = _source.Height / (float)Math.Pow(2, level);

            var cropLeft = left + right;
            var cropBottom = top + bottom;

            SKRect cropRect = new SKRect(left, top, cropLeft, cropBottom);
            return cropRect;
        }

        public void Dispose()
        {
            _source?.Dispose();
        }
    }
}
