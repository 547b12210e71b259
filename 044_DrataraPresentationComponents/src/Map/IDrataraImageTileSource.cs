using System;
using System.Drawing;
using DevExpress.XtraMap;

namespace Dratara.Presentation.Components.Map
{
    /// <summary>
    /// A tile source of the map's image layer that owns the bitmap it cuts its tiles from and
    /// disposes it with itself.
    /// </summary>
    public interface IDrataraImageTileSource : IImageTileSource, IDisposable
    {
        bool CanDisposeSourceImage { get; }

        /// <summary>
        /// The tile (x, y) of the given zoom level at the requested size, or null when it cannot
        /// be made.
        /// </summary>
        Image GetImage(int x, int y, int level, Size size);
    }
}
