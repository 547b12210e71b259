namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class ObjectMapViewPortData
    {
        public int MapBackgroundType { get; set; }

        public object MapCenterPointX { get; set; }

        public object MapCenterPointY { get; set; }

        public object ZoomFactor { get; set; }
    }
}
