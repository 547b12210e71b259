/*
 * Four independent corner points, so a region can describe a rotated or skewed quadrilateral
 * rather than only an upright rectangle.
 */
using System.Drawing;

namespace TORRADOR.Readers.FullPage
{
    public struct Region
    {
        public Point puTopLeft;
        public Point puTopRight;
        public Point puBottomRight;
        public Point puBottomLeft;
    }
}
