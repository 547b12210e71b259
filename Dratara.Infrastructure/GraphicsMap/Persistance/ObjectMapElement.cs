/*
 * A stored element placed on a map for one object of the system. It carries a position, angle,
 * size, geometry, text and an optional custom type. CreateNew fills the element's own values from
 * its arguments, and MapEntityBase supplies the ID and a fresh modification info.
 */
namespace Dratara.Infrastructure.GraphicsMap.Persistance
{
    public class ObjectMapElement : MapEntityBase
    {
        public byte AlarmAnimationEffect { get; set; }

        public short? Angle { get; set; }

        public string CustomText { get; set; }

        /// <summary>
        /// The custom type is kept both as an object and as an ID. CreateNew sets only the ID, so
        /// this stays null until something else fills it, and nothing here keeps the two in step.
        /// </summary>
        public ObjectMapElementCustomType ElementCustomType { get; set; }

        public int? ElementCustomTypeID { get; set; }

        public string ElementGeometry { get; set; }

        public short? ElementSize { get; set; }

        public short ElementType { get; set; }

        public ObjectMap Map { get; set; }

        /// <summary>
        /// The ID of the map the element stands on.
        /// </summary>
        public int MapID { get; set; }

        /// <summary>
        /// This flag is separate from the inherited ModificationInfo.Deleted, and nothing here ties
        /// the two together.
        /// </summary>
        public bool MarkedAsDeleted { get; set; }

        public int ObjectID { get; set; }

        public string ObjectName { get; set; }

        public short ObjectType { get; set; }

        /// <summary>
        /// Both coordinates are nullable, so an element can be created without a position.
        /// </summary>
        public double? PositionX { get; set; }

        public double? PositionY { get; set; }

        /// <summary>
        /// The interface has no members, so any state object fits; CreateNew leaves this null.
        /// </summary>
        public Dratara.Domain.Core.Entities.IObjectState State { get; set; }

        public string Tag { get; set; }

        public bool TextVisible { get; set; }

        public bool UseCartesianSystemCoordinates { get; set; }

        /// <summary>
        /// A new element of a map: a pointer at a position (turned by an angle, of a size) or an
        /// area of the given geometry, for an object of the system.
        /// </summary>
        public static ObjectMapElement CreateNew(short elementType, short objectType, int objectId, double? positionX, double? positionY,
            short? angle, string elementGeometry, string customText, bool textVisible, short? elementSize, string objectName,
            string tag, int? elementCustomTypeId, byte alarmAnimationEffect)
        {
            // The initializer sets only the listed properties. UseCartesianSystemCoordinates and
            // MarkedAsDeleted stay false, and the base constructor has already created a new
            // ModificationInfo.
            return new ObjectMapElement
            {
                ElementType = elementType,
                ObjectType = objectType,
                ObjectID = objectId,
                PositionX = positionX,
                PositionY = positionY,
                Angle = angle,
                ElementGeometry = elementGeometry,
                CustomText = customText,
                TextVisible = textVisible,
                ElementSize = elementSize,
                ObjectName = objectName,
                Tag = tag,
                ElementCustomTypeID = elementCustomTypeId,
                AlarmAnimationEffect = alarmAnimationEffect
            };
        }
    }
}
