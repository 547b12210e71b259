/*
 * A serializable record of a placed element's identity, name, tag, icon and position, used to save
 * and restore map designs. FromMapCustomElement copies ObjectType, ObjectId, ObjectName and Tag,
 * and divides the element's screen location by the zoom factors to get reference coordinates. It
 * sets IsHotelRoom from the element's runtime type and leaves ObjectTypeName and Icon unset.
 */
namespace Dratara.Presentation.Components
{
    using System;

    [Serializable]
    public class MapElement2D
    {
        public static MapElement2D FromMapCustomElement(ObjectMapCustomElement mapCustomElement, double widthZoom = 1, double heightZoom = 1)
        {
            MapElement2D element = new MapElement2D();
            element.ObjectType = mapCustomElement.ObjectType;
            element.ObjectId = mapCustomElement.ObjectId;
            element.ObjectName = mapCustomElement.ObjectName;
            element.Tag = mapCustomElement.Tag;
            System.Windows.Point point = mapCustomElement.GetScreenLocation();
            // With the default zooms of 1 the screen point is copied unchanged, while a width zoom
            // of 2 turns a screen X of 300 into 150.
            element.X = point.X / widthZoom;
            element.Y = point.Y / heightZoom;
            element.IsHotelRoom = mapCustomElement is HotelRoomMapCustomElement;

            return element;
        }

        public short ObjectType
        {
            get;
            set;
        }

        public string ObjectTypeName
        {
            get;
            set;
        }

        public int ObjectId
        {
            get;
            set;
        }

        public string ObjectName
        {
            get;
            set;
        }

        public string Tag
        {
            get;
            set;
        }

        public byte[] Icon
        {
            get;
            set;
        }

        /// <summary>
        /// X and Y are in the 1024x768 reference space when produced by
        /// DrataraMapDesignControl.GetElements.
        /// </summary>
        public double X
        {
            get;
            set;
        }

        public double Y
        {
            get;
            set;
        }

        public bool IsHotelRoom
        {
            get;
            set;
        }
    }
}
