/*
 * Defines the shared base for map backing layers: it holds the source bytes and the owning map
 * control, and supplies default zoom limits of 0.5 to 6 in steps of 0.25. It also sizes the
 * initial map so that its longer side is 1024 and the shorter side keeps the image's aspect ratio,
 * rounded to a multiple of 32. Dispose drops both references.
 */
using System;
using System.Drawing;
using DevExpress.XtraMap;

namespace Dratara.Presentation.Components.Map
{
    public abstract class BackingLayer : IBackingLayer
    {
        /// <summary>
        /// Это значение обязательно должно быть кратным 32.
        /// </summary>
        private const int INITIAL_MAP_SIZE_FACTOR = 1024;

        protected byte[] Source;
        protected DrataraMapControl Owner;

        protected BackingLayer(byte[] source, DrataraMapControl owner)
        {
            Source = source;
            Owner = owner;
        }

        public virtual double MinZoomLevel { get { return 0.5; } }

        public virtual double MaxZoomLevel { get { return 6d; } }

        public virtual double ZoomingStep { get { return 0.25; } }

        public virtual void Dispose()
        {
            Source = null;
            Owner = null;
        }

        public abstract void Initialize();

        public abstract event EventHandler Loaded;

        public abstract event EventHandler<ViewportChangedEventArgs> ViewportChanged;

        public abstract MapCoordinateSystem CoordinateSystem { get; }

        public abstract LayerBase Layer { get; }

        /// <summary>
        /// Equal sides give 1024×1024. For a 1920×1080 image, the height is 1024×1080/1920 = 576,
        /// which stays 576 because 576/32 = 18, so the result is 1024×576. For 1000×700 the raw
        /// value is 716.8, which becomes 717 and then 704.
        /// </summary>
        protected Size DetermineInitialMapSize(int imgWidth, int imgHeight)
        {
            int mapWidth = INITIAL_MAP_SIZE_FACTOR, mapHeight = INITIAL_MAP_SIZE_FACTOR;

            if (imgWidth > imgHeight) {
                mapHeight = GetNumberMultipleFactor(Convert.ToInt32(1024d * ((double) imgHeight / imgWidth)), 32);
            }

            if (imgWidth < imgHeight) {
                mapWidth = GetNumberMultipleFactor(Convert.ToInt32(1024d * ((double) imgWidth / imgHeight)), 32);
            }

            return new Size(mapWidth, mapHeight);
        }

        /// <summary>
        /// Rounds to the nearest multiple rather than up, with midpoints away from zero. For
        /// example, 717/32 ≈ 22.4 gives 22×32 = 704, and 48/32 = 1.5 gives 2×32 = 64.
        /// </summary>
        internal static int GetNumberMultipleFactor(int value, int multipleFactor)
        {
            int ceilValue = (int) Math.Round((double) value / multipleFactor, MidpointRounding.AwayFromZero) * multipleFactor;

            return ceilValue;
        }
    }
}
