/*
 * Builds a MapElement2D from a fixed object type, ID, name and tag, and derives the element's type
 * name and icon from the object type. Two parallel switches do the lookup and cover the same six
 * control types. An unknown type gets an empty type name and a generic fallback icon instead of
 * failing. Each Create call produces a new element with a newly converted icon byte array.
 */
using System.Drawing;
using Dratara.Infrastructure.Extensibility.UI;
using Dratara.Presentation.Components;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Racs.Presentation.WindowsForms.Properties;


namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class MapElementCreator
    {
        private readonly short _objectType;
        private readonly int _objectId;
        private readonly string _objectName;
        private readonly string _tag;

        /// <summary>
        /// The tag defaults to an empty string, so an element built without one carries "" rather
        /// than null.
        /// </summary>
        public MapElementCreator(short objectType, int objectId, string objectName, string tag = "")
        {
            _objectType = objectType;
            _objectId = objectId;
            _objectName = objectName;
            _tag = tag;
        }

        /// <summary>
        /// The creator keeps no state between calls, so Create can be called repeatedly to get
        /// independent elements with the same values.
        /// </summary>
        public MapElement2D Create()
        {
            var mapElement = new MapElement2D
            {
                ObjectType = _objectType,
                ObjectTypeName = GetObjectTypeName(),
                ObjectId = _objectId,
                ObjectName = _objectName,
                Tag = _tag,
                Icon = GetIcon()
            };

            return mapElement;
        }

        /// <summary>
        /// Matches the stored code against six control constants. Any other value returns
        /// string.Empty, so ObjectTypeName is never null.
        /// </summary>
        private string GetObjectTypeName()
        {
            switch (_objectType)
            {
                case (short)Constants.Controls.AccessDoor:
                    return "AccessDoor";
                case (short)Constants.Controls.AccessPoint:
                    return "AccessPoint";
                case (short)Constants.Controls.AccessZone:
                    return "AccessZone";
                case (short)Constants.Controls.AlarmZone:
                    return "AlarmZone";
                case (short)Constants.Controls.AutomationPoint:
                    return "AutomationPoint";
                case (short)Constants.Controls.CctvDevice:
                    return "CctvDevice";
            }

            return string.Empty;
        }

        /// <summary>
        /// Uses the same six cases as GetObjectTypeName. A type added to only one switch would get
        /// a name but the fallback icon, or the reverse. Known types use 32x32 resources, while the
        /// fallback is the 16x16 unknown image.
        /// </summary>
        private byte[] GetIcon()
        {
            switch (_objectType)
            {
                case (short)Constants.Controls.AccessDoor:
                    return ImageHelper.ToByteArray(Resources.access_door_32x32);
                case (short)Constants.Controls.AccessPoint:
                    return ImageHelper.ToByteArray(Resources.access_point_32x32);
                case (short)Constants.Controls.AccessZone:
                    return ImageHelper.ToByteArray(Resources.access_zone_32x32);
                case (short)Constants.Controls.AlarmZone:
                    return ImageHelper.ToByteArray(Resources.alarm_zone_32x32);
                case (short)Constants.Controls.AutomationPoint:
                    return ImageHelper.ToByteArray(Resources.automation_point_32x32);
                case (short)Constants.Controls.CctvDevice:
                    return ImageHelper.ToByteArray(Resources.cctv_device_32x32);
            }

            return ImageHelper.ToByteArray(Resources.unknown_16x16);
        }
    }
}
