/*
 * Builds MapElement2D items for a graphics map from an object type code, id, name and tag. Both
 * Create overloads end in the four-argument one, which fills in the type name, icon bytes and
 * hotel-room flag. The ObjectMapElement overload then copies the stored position onto the result.
 * Icon choice depends on the four video-link id lists, which callers set through write-only
 * properties before creating elements. The hotel-room flag depends on the id list passed to the
 * constructor. Unknown type codes still produce an element, with an empty type name and the
 * fallback icon.
 */
using System;
using Dratara.Presentation.Components;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Racs.Presentation.WindowsForms.Properties;
using System.Collections.Generic;

namespace Dratara.Racs.Presentation.WindowsForms.Helpers
{
    public class MapElementCreator
    {
        /// <summary>
        /// When a list is set and contains an object's id, that object gets the camera variant of
        /// its icon; a null list means no object of that kind gets the camera icon.
        /// </summary>
        public IList<int> IdsOfAccessDoorsForWhichVideoLinkExists { private get; set; }
        public IList<int> IdsOfAccessPointsForWhichVideoLinkExists { private get; set; }
        public IList<int> IdsOfAlarmSystemZonesForWhichVideoLinkExists { private get; set; }
        public IList<int> IdsOfAlarmSystemInputsForWhichVideoLinkExists { private get; set; }
        /// <summary>
        /// Read only for the access point code; it must be non-null whenever an access point
        /// element is created.
        /// </summary>
        private readonly IList<int> _idsOfHotelRooms;

        public MapElementCreator(IList<int> idsOfHotelRooms)
        {
            _idsOfHotelRooms = idsOfHotelRooms;
        }

        public MapElement2D Create(ObjectMapElement mapElement)
        {
            // Position is applied after the core build, so the returned element carries the saved
            // coordinates.
            var mapElement2D = Create(mapElement.ObjectType, mapElement.ObjectID, mapElement.ObjectName, mapElement.Tag);
            mapElement2D.X = mapElement.PositionX;
            mapElement2D.Y = mapElement.PositionY;
            return mapElement2D;
        }

        /// <summary>
        /// Example: type 1031 with id 7, where 7 is in both the access point video-link list and
        /// the hotel-room list, gives ObjectTypeName "AccessPoint", the access point camera icon as
        /// bytes, and IsHotelRoom true.
        /// </summary>
        public MapElement2D Create(short objectType, int objectId, string objectName, string tag = "")
        {
            var mapElement = new MapElement2D()
            {
                ObjectType = objectType,
                ObjectTypeName = GetObjectTypeName(objectType),
                ObjectId = objectId,
                ObjectName = objectName,
                Tag = tag,
                Icon = GetIcon(objectType, objectId),
                IsHotelRoom = IsHotelRoom(objectType, objectId)
            };
            return mapElement;
        }

        /// <summary>
        /// Maps seven type codes to names. The alarm system input and output codes that SelectIcon
        /// recognizes are not among them and, like any unlisted code, yield String.Empty.
        /// </summary>
        private string GetObjectTypeName(short objectType)
        {
            const short accessDoorObjectType = 1042;
            const short accessPointObjectType = 1031;
            const short accessZoneObjectType = 1030;
            const short alarmZoneObjectType = 1069;
            const short automationPointObjectType = 1077;
            const short cctvDeviceObjectType = 1064;
            const short alarmSystemZoneObjectType = 2116;

            switch (objectType)
            {
                case accessDoorObjectType:
                    return "AccessDoor";
                case accessPointObjectType:
                    return "AccessPoint";
                case accessZoneObjectType:
                    return "AccessZone";
                case alarmZoneObjectType:
                    return "AlarmZone";
                case automationPointObjectType:
                    return "AutomationPoint";
                case cctvDeviceObjectType:
                    return "CctvDevice";
                case alarmSystemZoneObjectType:
                    return "AlarmSystemZone";
                default:
                    return String.Empty;
            }
        }

        /// <summary>
        /// Converts the selected bitmap through ImageHelper so the element stores its icon as a
        /// byte array.
        /// </summary>
        private byte[] GetIcon(short objectType, int objectId)
        {
            return ImageHelper.ToByteArray(SelectIcon(objectType, objectId));
        }

        /// <summary>
        /// Public so callers can get the same bitmap without building an element. Four kinds have a
        /// camera variant chosen through their id list, the rest map to one fixed resource each,
        /// and any other code gets the unknown icon.
        /// </summary>
        public System.Drawing.Bitmap SelectIcon(short objectType, int objectId)
        {
            const short accessDoorObjectType = 1042;
            const short accessPointObjectType = 1031;
            const short accessZoneObjectType = 1030;
            const short alarmZoneObjectType = 1069;
            const short automationPointObjectType = 1077;
            const short cctvDeviceObjectType = 1064;
            const short alarmSystemZoneObjectType = 2116;
            const short alarmSystemInputObjectType = 2121;
            const short alarmSystemOutputObjectType = 2122;

            switch (objectType)
            {
                case accessDoorObjectType:
                    // The null check comes first, so an unset list falls through to the plain icon
                    // instead of throwing.
                    return IdsOfAccessDoorsForWhichVideoLinkExists != null && IdsOfAccessDoorsForWhichVideoLinkExists.Contains(objectId)
                    ? Resources.access_door_with_camera_32x32
                    : Resources.access_door_32x32;
                case accessPointObjectType:
                    return IdsOfAccessPointsForWhichVideoLinkExists != null && IdsOfAccessPointsForWhichVideoLinkExists.Contains(objectId)
                    ? Resources.access_point_with_camera_32x32
                    : Resources.access_point_32x32;
                case accessZoneObjectType:
                    return Resources.access_zone_32x32;
                case alarmZoneObjectType:
                    return Resources.alarm_zone_32x32;
                case automationPointObjectType:
                    return Resources.automation_point_32x32;
                case cctvDeviceObjectType:
                    return Resources.cctv_device_32x32;
                case alarmSystemZoneObjectType:
                    return IdsOfAlarmSystemZonesForWhichVideoLinkExists != null && IdsOfAlarmSystemZonesForWhichVideoLinkExists.Contains(objectId)
                   ? Resources.alarm_system_zone_with_camera_32x32
                   : Resources.alarm_system_zone_32x32;
                case alarmSystemInputObjectType:
                    return IdsOfAlarmSystemInputsForWhichVideoLinkExists != null && IdsOfAlarmSystemInputsForWhichVideoLinkExists.Contains(objectId)
                   ? Resources.alarm_system_input_with_camera_32x32
                   : Resources.alarm_system_input_32x32;
                case alarmSystemOutputObjectType:
                    return Resources.alarm_system_output_32x32;
                default:
                    return Resources.unknown_16x16;
            }
        }

        /// <summary>
        /// True only for the access point code when the id is in the constructor's list; the
        /// &amp;&amp; short-circuit means the list is never read for other types.
        /// </summary>
        private bool IsHotelRoom(short objectType, int objectId)
        {
            const short accessPointObjectType = 1031;
            if (objectType == accessPointObjectType && _idsOfHotelRooms.Contains(objectId))
                return true;
            return false;
        }
    }
}
