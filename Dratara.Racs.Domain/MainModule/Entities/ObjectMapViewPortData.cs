/*
 * A map view: background type code, center point X and Y, and zoom factor.
 */
namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class ObjectMapViewPortData
    {
        public int MapBackgroundType { get; set; }

        public double MapCenterPointX { get; set; }

        public double MapCenterPointY { get; set; }

        public double ZoomFactor { get; set; }
    }
}
