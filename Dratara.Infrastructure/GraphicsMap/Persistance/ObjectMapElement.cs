namespace Dratara.Infrastructure.GraphicsMap.Persistance
{
    public class ObjectMapElement
    {
        public byte AlarmAnimationEffect { get; set; }

        public int? Angle { get; set; }

        public string CustomText { get; set; }

        public ObjectMapElementCustomType ElementCustomType { get; set; }

        public int? ElementCustomTypeID { get; set; }

        public object ElementGeometry { get; set; }

        public short ElementSize { get; set; }

        public int ElementType { get; set; }

        public object Map { get; set; }

        public bool MarkedAsDeleted { get; set; }

        public int ObjectID { get; set; }

        public string ObjectName { get; set; }

        public short ObjectType { get; set; }

        public double PositionX { get; set; }

        public double PositionY { get; set; }

        public object State { get; set; }

        public string Tag { get; set; }

        public bool TextVisible { get; set; }

        public bool UseCartesianSystemCoordinates { get; set; }
    }
}
