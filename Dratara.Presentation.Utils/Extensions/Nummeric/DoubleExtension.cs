using System;

namespace Dratara.Presentation.Utils.Extensions.Nummeric
{
    /// <summary>
    /// Angle conversions of the map elements, which keep their rotation in radians and show and
    /// store it in degrees.
    /// </summary>
    public static class DoubleExtension
    {
        public static double ToRadians(this double degrees)
        {
            return degrees * Math.PI / 180d;
        }

        public static double ToDegrees(this double radians)
        {
            return radians * 180d / Math.PI;
        }
    }
}
