/*
 * Supplies map icons as rendered images. SVGs come either from a custom type's per-state
 * appearances or, for built-in object kinds, from the system image service by name, and are then
 * rendered to a square size. Custom-type SVGs are cached per type ID and state value in a shared
 * static table that fills lazily on first request. The single instance registers itself with the
 * operator activity log notifier when the class is first used, and matching log entries clear a
 * type's cached states so that the next request reloads its icons. Default-image lookups keep
 * nothing and query the image service on every call.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.Utils.Svg;
using NLog;
using Dratara.Domain.Security.Entities;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using Dratara.Racs.Domain.MainModule.Enumerations.Helper;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using System.Drawing;

namespace Dratara.Presentation.Components.Map
{
    public class MapImagesCache : IOperatorActivityLogObserver
    {
        /// <summary>
        /// Render size used when a caller passes size 0; any other size gives a size×size square,
        /// so 48 yields 48×48.
        /// </summary>
        private static readonly Size BITMAP_SIZE = new Size(128, 128);
        private static readonly MapImagesCache _instance;
        private static readonly Logger _logger = LogManager.GetLogger("MapImageCache");

        /// <summary>
        /// The outer key is the custom type ID, the inner key is the state value, and the value is
        /// the SVG taken from that state's appearance. Inner tables are emptied by activity logs
        /// but never removed.
        /// </summary>
        private static readonly Dictionary<int, ConcurrentDictionary<int, SvgImage>> CUSTOM_TYPES_BITMAPS = new Dictionary<int, ConcurrentDictionary<int, SvgImage>>();

        /// <summary>
        /// The instance is created once here, so observer registration in the private constructor
        /// also happens once, the first time the class is used.
        /// </summary>
        static MapImagesCache()
        {
            _instance = new MapImagesCache();
        }

        private MapImagesCache() {
            // Registering here ties cache invalidation to the activity log feed;
            // HandleOperatorActivityLogs is the callback.
            OperatorActivityLogChangesNotifier.Instance.RegistryObserver(this);
        }

        public static MapImagesCache Instance { get { return _instance; } }

        /// <summary>
        /// Returns null when the type has no usable icon for the state, when adding to the cache
        /// fails, or on any exception. A size of 0 means 128×128.
        /// </summary>
        public Image GetImageForCustomType(ObjectMapElementCustomType customType, int stateValue, int size = 0)
        {
            try {
                // The indexer is checked first, so a state without a non-empty icon returns before
                // the cache is touched and is never stored.
                if (customType[stateValue] == null || customType[stateValue].Icon == null || customType[stateValue].Icon.Length == 0)
                    return null;

                // Creates the per-type table on the first request for that type ID.
                if (!CUSTOM_TYPES_BITMAPS.ContainsKey(customType.ID)) {
                    CUSTOM_TYPES_BITMAPS.Add(customType.ID, new ConcurrentDictionary<int, SvgImage>());
                }

                if (!CUSTOM_TYPES_BITMAPS[customType.ID].ContainsKey(stateValue)) {
                    // The cached value comes from StateAppearances matched by StateValue, not from
                    // the indexer checked above; the first match wins.
                    ObjectMapElementCustomTypeStateAppearance appearance = customType.StateAppearances.FirstOrDefault(item => item.StateValue == stateValue);
                    if (appearance != null) {
                        // If another thread stored the same state between the check and here,
                        // TryAdd fails and this call returns null instead of reading that entry.
                        if (!CUSTOM_TYPES_BITMAPS[customType.ID].TryAdd(stateValue, appearance.Icon))
                            return null;
                        _logger.Trace($"{DateTime.Now:HH:mm:ss.ffff}::Add custom type bitmap to cache. CustomTypeID: {customType.ID}. StateValue: {stateValue}.");
                    }
                }
                // When no appearance matched, the state was never added and this lookup throws;
                // the catch below turns that into null, so such a state is searched for again on
                // every call.
                SvgImage svgImage = CUSTOM_TYPES_BITMAPS[customType.ID][stateValue];

                return ToBitmap(svgImage, size);

            } catch (Exception exc) {
                // Failures are logged only at Trace level and reach the caller as null.
                _logger.Trace("GetImageForCustomType. Error: " + exc.Message);
                return null;
            }
        }

        /// <summary>
        /// Each Default getter picks an SVG through the matching internal static method and renders
        /// it with ToBitmap, following the same rule that 0 means 128.
        /// </summary>
        public Image GetDefaultAccessDoorImage(DoorLockMode doorLockMode, Boolean isDoorOpened, int size = 0)
        {
            return ToBitmap(GetDefaultAccessDoorSvgImage(doorLockMode, isDoorOpened), size);
        }

        public Image GetDefaultAlarmSystemZoneImage(AlarmSystemZoneArmState state, int size = 0)
        {
            return ToBitmap(GetDefaultAlarmSystemZoneSvgImage(state), size);
        }

        public Image GetDefaultAlarmZoneImage(AlarmZoneArmingState state, int size = 0)
        {
            return ToBitmap(GetDefaultAlarmZoneSvgImage(state), size);
        }

        public Image GetDefaultFireProtectionSystemZoneImage(FireProtectionSystemObjectState state, int size = 0)
        {
            return ToBitmap(GetDefaultFireProtectionSystemZoneSvgImage(state), size);
        }

        public Image GetDefaultAutomationPointImage(AutomationPointSwitchingState state, int size = 0)
        {
            return ToBitmap(GetDefaultAutomationPointSvgImage(state), size);
        }

        public Image GetObjectDefaultImage(short objectType, int size = 0)
        {
            return ToBitmap(GetDefaultImage(objectType), size);
        }

        public Image GetObjectDefaultUnknownStateImage(short objectType, int size = 0)
        {
            return ToBitmap(GetDefaultUnknownStateImage(objectType), size);
        }

        /// <summary>
        /// Rendered results are not kept here; only custom-type SVG sources are cached.
        /// </summary>
        private Image ToBitmap(SvgImage svgImage, int size)
        {
            return svgImage.Render(size == 0 ? BITMAP_SIZE : new Size(size, size));
        }

        #region Implementation of IOperatorActivityLogObserver

        /// <summary>
        /// Being async void, this lets the notifier return at once: filtering and clearing run on a
        /// thread pool task, and the caller gets no task to wait on or errors to observe.
        /// </summary>
        public async void HandleOperatorActivityLogs(IList<OperatorActivityLog> operatorActivityLogs)
        {
            try {
                await Task.Run(() => {
                    try {
                        // Only entries with object code 2154 and command code 4 invalidate the
                        // cache; all others are ignored.
                        List<OperatorActivityLog> customTypeCommandLogs = operatorActivityLogs
                            .Where(log => log.ObjectCode == 2154 && log.CommandCode == 4).ToList();

                        if (customTypeCommandLogs.Empty())
                            return;

                        customTypeCommandLogs.ForEach(log => {
                            // A null ObjectID becomes 0 and is skipped by the positive check
                            // below, as are IDs that were never cached.
                            int objId = log.ObjectID ?? 0;

                            if (objId > 0 && CUSTOM_TYPES_BITMAPS.ContainsKey(objId)) {
                                // Clears the states but keeps the type's table, so the next
                                // GetImageForCustomType call for, say, type 7 state 1 misses and
                                // reloads the icon from StateAppearances.
                                CUSTOM_TYPES_BITMAPS[objId].Clear();
                            }
                        });
                    } catch (Exception ex) {
                        // Errors inside the task are logged here; the outer catch only sees
                        // failures from starting or awaiting the task.
                        _logger.Error("Map images cache handle activity logs error. Message: " + ex.Message);
                    }
                });
            } catch (Exception exc) {
                _logger.Error("Map images cache getter handle activity logs error. Message: " + exc.Message);
            }
        }

        #endregion //Implementation of IOperatorActivityLogObserver

        /// <summary>
        /// Unknown ignores the open flag, and each other listed mode picks its open or closed
        /// variant; for example, Locked with an open door gives access_door_open_filled_locked.
        /// Unlisted modes return null.
        /// </summary>
        internal static SvgImage GetDefaultAccessDoorSvgImage(DoorLockMode doorLockState, bool doorOpenState)
        {
            switch (doorLockState) {
                case DoorLockMode.Unknown:
                    return ViewServicesCache.SystemImageService["access_door_filled_unknown"];

                case DoorLockMode.Normal:
                    return doorOpenState
                        ? ViewServicesCache.SystemImageService["access_door_open_filled_normal"]
                        : ViewServicesCache.SystemImageService["access_door_filled_normal"];

                case DoorLockMode.Locked:
                    return doorOpenState
                        ? ViewServicesCache.SystemImageService["access_door_open_filled_locked"]
                        : ViewServicesCache.SystemImageService["access_door_filled_locked"];

                case DoorLockMode.EmergencyLocked:
                    return doorOpenState
                        ? ViewServicesCache.SystemImageService["access_door_open_filled_emergency_locked"]
                        : ViewServicesCache.SystemImageService["access_door_filled_emergency_locked"];

                case DoorLockMode.Unlocked:
                    return doorOpenState
                        ? ViewServicesCache.SystemImageService["access_door_open_filled_unlocked"]
                        : ViewServicesCache.SystemImageService["access_door_filled_unlocked"];

                case DoorLockMode.EmergencyUnlocked:
                    return doorOpenState
                        ? ViewServicesCache.SystemImageService["access_door_open_filled_emergency_unlocked"]
                        : ViewServicesCache.SystemImageService["access_door_filled_emergency_unlocked"];

                case DoorLockMode.ConditionalUnlocked:
                    return doorOpenState
                        ? ViewServicesCache.SystemImageService["access_door_open_filled_conditional_unlocked"]
                        : ViewServicesCache.SystemImageService["access_door_filled_conditional_unlocked"];

                case DoorLockMode.Blocked:
                    return doorOpenState
                        ? ViewServicesCache.SystemImageService["access_door_open_filled_blocked"]
                        : ViewServicesCache.SystemImageService["access_door_filled_blocked"];

                default:
                    return null;
            }
        }

        /// <summary>
        /// Undefined, Set, Removed and ExitTime each have their own image; any other value falls
        /// back to the generic alarm_system_zone image.
        /// </summary>
        internal static SvgImage GetDefaultAlarmSystemZoneSvgImage(AlarmSystemZoneArmState objectState)
        {
            SvgImage svgImage;

            switch (objectState) {
                case AlarmSystemZoneArmState.Undefined:
                    svgImage = ViewServicesCache.SystemImageService["alarm_system_zone_unknown"];
                    break;

                case AlarmSystemZoneArmState.Set:
                    svgImage = ViewServicesCache.SystemImageService["alarm_system_zone_arm"];
                    break;

                case AlarmSystemZoneArmState.Removed:
                    svgImage = ViewServicesCache.SystemImageService["alarm_system_zone_disarm"];
                    break;

                case AlarmSystemZoneArmState.ExitTime:
                    svgImage = ViewServicesCache.SystemImageService["alarm_system_zone_exit_time"];
                    break;

                default:
                    svgImage = ViewServicesCache.SystemImageService["alarm_system_zone"];
                    break;
            }

            return svgImage;
        }

        /// <summary>
        /// Undefined, Off and On map to the unknown, disarmed and armed images; any other value
        /// gets the generic alarm_zone image.
        /// </summary>
        internal static SvgImage GetDefaultAlarmZoneSvgImage(AlarmZoneArmingState objectState)
        {
            SvgImage svgImage;

            switch (objectState) {
                case AlarmZoneArmingState.Undefined:
                    svgImage = ViewServicesCache.SystemImageService["alarm_zone_unknown"];
                    break;

                case AlarmZoneArmingState.Off:
                    svgImage = ViewServicesCache.SystemImageService["alarm_zone_disarmed"];
                    break;

                case AlarmZoneArmingState.On:
                    svgImage = ViewServicesCache.SystemImageService["alarm_zone_armed"];
                    break;

                default:
                    svgImage = ViewServicesCache.SystemImageService["alarm_zone"];
                    break;
            }

            return svgImage;
        }

        /// <summary>
        /// PartialState maps to the unknown image, and the four fire alarm and fire exiting states,
        /// local or not, share one alarm image. Unlisted states get the generic zone image.
        /// </summary>
        internal static SvgImage GetDefaultFireProtectionSystemZoneSvgImage(FireProtectionSystemObjectState objectState)
        {
            SvgImage svgImage;

            switch (objectState) {
                case FireProtectionSystemObjectState.PartialState:
                    svgImage = ViewServicesCache.SystemImageService["fire_protection_system_zone_unknown"];
                    break;

                case FireProtectionSystemObjectState.AlarmReset:
                    svgImage = ViewServicesCache.SystemImageService["fire_protection_system_zone_safe"];
                    break;

                case FireProtectionSystemObjectState.FireAlarm:
                case FireProtectionSystemObjectState.FireAlarmLocal:
                case FireProtectionSystemObjectState.FireExiting:
                case FireProtectionSystemObjectState.FireExitingLocal:
                    svgImage = ViewServicesCache.SystemImageService["fire_protection_system_zone_alarm"];
                    break;

                case FireProtectionSystemObjectState.AlarmZoneBlocked:
                    svgImage = ViewServicesCache.SystemImageService["fire_protection_system_zone_blocked"];
                    break;

                default:
                    svgImage = ViewServicesCache.SystemImageService["fire_protection_system_zone"];
                    break;
            }

            return svgImage;
        }

        /// <summary>
        /// CommonOff maps to the plain automation_point image and CommonOn to
        /// automation_point_switched_off; every other state uses the unknown image.
        /// </summary>
        internal static SvgImage GetDefaultAutomationPointSvgImage(AutomationPointSwitchingState objectState)
        {
            SvgImage svgImage;

            if (objectState == AutomationPointSwitchingState.CommonOff)
                svgImage = ViewServicesCache.SystemImageService["automation_point"];

            else if (objectState == AutomationPointSwitchingState.CommonOn)
                svgImage = ViewServicesCache.SystemImageService["automation_point_switched_off"];

            else
                svgImage = ViewServicesCache.SystemImageService["automation_point_unknown"];

            return svgImage;
        }

        /// <summary>
        /// Maps the sixteen listed object type codes to their base image names; any other code
        /// yields unknown_status_circle.
        /// </summary>
        internal static SvgImage GetDefaultImage(short racsObjectType)
        {
            switch (racsObjectType) {
                case 1042:
                    return ViewServicesCache.SystemImageService["access_door_filled_normal"];

                case 1031:
                    return ViewServicesCache.SystemImageService["access_point"];

                case 2165:
                    return ViewServicesCache.SystemImageService["hotel_room_point"];

                case 1030:
                    return ViewServicesCache.SystemImageService["access_zone"];

                case 1069:
                    return ViewServicesCache.SystemImageService["alarm_zone"];

                case 1077:
                    return ViewServicesCache.SystemImageService["automation_point"];

                case 1064:
                    return ViewServicesCache.SystemImageService["camera"];

                case 2116:
                    return ViewServicesCache.SystemImageService["alarm_system_zone"];

                case 2121:
                    return ViewServicesCache.SystemImageService["alarm_system_input"];

                case 2122:
                    return ViewServicesCache.SystemImageService["alarm_system_output"];

                case 1067:
                    return ViewServicesCache.SystemImageService["map"];

                case 1072:
                    return ViewServicesCache.SystemImageService["attendance_zone"];

                case 2160:
                    return ViewServicesCache.SystemImageService["fire_protection_system_input"];

                case 2161:
                    return ViewServicesCache.SystemImageService["fire_protection_system_output"];

                case 2159:
                    return ViewServicesCache.SystemImageService["fire_protection_system_zone"];

                case 2002:
                    return ViewServicesCache.SystemImageService["composite_command"];

                default:
                    return ViewServicesCache.SystemImageService["unknown_status_circle"];
            }
        }

        /// <summary>
        /// Only nine object types have an unknown-state variant; the rest, including codes listed
        /// in GetDefaultImage such as 1031, fall back to unknown_status_circle.
        /// </summary>
        internal static SvgImage GetDefaultUnknownStateImage(short racsObjectType)
        {
            switch (racsObjectType) {
                case 1042:
                    return ViewServicesCache.SystemImageService["access_door_filled_unknown"];

                case 1069:
                    return ViewServicesCache.SystemImageService["alarm_zone_unknown"];

                case 1077:
                    return ViewServicesCache.SystemImageService["automation_point_unknown"];

                case 2116:
                    return ViewServicesCache.SystemImageService["alarm_system_zone_unknown"];

                case 2121:
                    return ViewServicesCache.SystemImageService["alarm_system_input_unknown"];

                case 2122:
                    return ViewServicesCache.SystemImageService["alarm_system_output_unknown"];

                case 2160:
                    return ViewServicesCache.SystemImageService["fire_protection_system_input_unknown"];

                case 2161:
                    return ViewServicesCache.SystemImageService["fire_protection_system_output_unknown"];

                case 2159:
                    return ViewServicesCache.SystemImageService["fire_protection_system_zone_unknown"];

                default:
                    return ViewServicesCache.SystemImageService["unknown_status_circle"];
            }
        }
    }
}
