/*
 * Computes the initial map size. For vector rendering the image size is used as is. Otherwise the
 * longer side becomes 1024, and the shorter side is scaled by the aspect ratio and rounded to a
 * multiple of 32; square images give 1024×1024.
 */
using System;
using System.Drawing;
using Dratara.Infrastructure.GraphicsMap.Persistance;

namespace Dratara.Presentation.Components.Map
{
    internal static class MapControlHelper
    {
        private const int INITIAL_MAP_SIZE_FACTOR = 1024;

        /// <summary>
        /// Calculate the initial map size.
        /// </summary>
        internal static Size DetermineInitialMapSize(MapBackgroundRenderMode renderMode, int imgWidth, int imgHeight)
        {
            if (renderMode == MapBackgroundRenderMode.DrawVector)
                return new Size(imgWidth, imgHeight);
            
            var width = INITIAL_MAP_SIZE_FACTOR;
            var height = INITIAL_MAP_SIZE_FACTOR;

            // Landscape orientation in size
            if (imgWidth > imgHeight)
            {
                // A 3000×1000 image gives 1024 × 1/3 = 341.33, which converts to 341 and then
                // rounds to 352, so the result is 1024×352.
                height = Convert.ToInt32(INITIAL_MAP_SIZE_FACTOR * ((Double)imgHeight / imgWidth)).RoundUpToMultipleOf(32);
            }
            // Portrait orientation in size
            if (imgWidth < imgHeight)
            {
                width = Convert.ToInt32(INITIAL_MAP_SIZE_FACTOR * ((Double)imgWidth / imgHeight)).RoundUpToMultipleOf(32);
            }

            return new Size(width, height);
        }

        internal static int RoundUpToMultipleOf(this int value, int multipleFactor)
        {
            // Rounds to the nearest multiple, not strictly upward: 330 becomes 320, 336 (exactly
            // 10.5 multiples of 32) becomes 352, and 0 stays 0.
            int roundUp = (int)Math.Round(value / (Double)multipleFactor, MidpointRounding.AwayFromZero) * multipleFactor;
            return roundUp;
        }
    }
}
