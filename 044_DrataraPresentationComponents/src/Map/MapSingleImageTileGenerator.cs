/*
 * Serves one SkiaSharp bitmap as every map tile. GetImage ignores the tile coordinates, level and
 * size, and converts the whole source to a System.Drawing image on each call.
 */
using System;
using System.Drawing;
using DevExpress.XtraMap;
using SkiaSharp;
using SkiaSharp.Views.Desktop;

namespace Dratara.Presentation.Components.Map
{
    public class MapSingleImageTileGenerator : IDrataraImageTileSource
    {
        private readonly SKBitmap _source;

        public MapSingleImageTileGenerator(SKBitmap source)
        {
            _source = source;
        }

        /// <summary>
        /// ClearImage and Dispose both dispose the same source bitmap.
        /// </summary>
        public void ClearImage()
        {
            _source?.Dispose();
        }

        public bool CanDisposeSourceImage
        {
            get { return true; }
        }

        public string Name
        {
            get { return "MapSingleImageTileGenerator"; }
        }

        public Image GetImage(int x, int y, int level, Size size)
        {
            // Any exception from the conversion is swallowed, and the tile comes back as null.
            try
            {
                
                return _source.ToBitmap();

            }
            catch (Exception)
            {
                // ignored
                return null;
            }
        }

        public void Dispose()
        {
            _source?.Dispose();
        }
    }
}
