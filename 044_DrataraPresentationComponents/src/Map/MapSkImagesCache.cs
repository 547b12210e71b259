/*
 * Lazily builds and keeps SkiaSharp bitmaps for map object icons. It covers standard icons per
 * object type, per type in unknown or offline state, and per state of doors, alarm zones, alarm
 * system zones, fire protection zones and automation points, plus custom-type icons per state
 * value and one deleted-object icon. Each getter keeps a dictionary keyed by pixel size. Size 0
 * holds the decoded source image, and any other size is made once by Resize from that source and
 * then reused. Standard sources come from the system image service, rasterized at BITMAP_SIZE and
 * turned into an SKBitmap through a byte array. The singleton registers as an activity-log
 * observer when it is built, and matching log entries empty the cached images of the affected
 * custom type so the next request rebuilds them.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using NLog;
using Dratara.Application.Services.Images;
using Dratara.Domain.Security.Entities;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using Dratara.Racs.Domain.MainModule.Enumerations.Helper;
using SkiaSharp;
using SkiaSharp.Views.Desktop;

namespace Dratara.Presentation.Components.Map
{
    /// <summary>
    /// Хранит кэш картинок статусов (стандартных и кастомных) на графической карте
    /// Картинки в кэше хранятся во включительной диапазоне от и до размера созданного кэша
    /// </summary>
    public class MapSkImagesCache : IOperatorActivityLogObserver
    {
        /// <summary>
        /// Every system image is rasterized at 256×256, so the size-0 entry of each standard cache
        /// is 256×256 and every other size is resampled from that.
        /// </summary>
        private static readonly Size BITMAP_SIZE = new Size(256, 256);

        /// <summary>
        /// Уставляет пустой конструктор, реализует паттерн Singleton
        /// </summary>
        private MapSkImagesCache() {
            // Static field initializers run in textual order, so the logger and cache dictionaries
            // declared below are still null while _instance is being built. This constructor only
            // registers with the notifier and reads none of them.
            OperatorActivityLogChangesNotifier.Instance.RegistryObserver(this);
        }

        /// <summary>
        /// Экземпляр класса данных
        /// </summary>
        private static readonly MapSkImagesCache _instance = new MapSkImagesCache();

        /// <summary>
        /// The single shared instance. The caches themselves are static fields, so all state lives
        /// at class level whichever reference is used.
        /// </summary>
        public static MapSkImagesCache Instance
        {
            get { return _instance; }
        }

        private static readonly Logger _logger = LogManager.GetLogger("MapImageCache");

        /// <summary>
        /// Filled on the first call to GetDeletedSkBitmap and returned unchanged by every later
        /// call.
        /// </summary>
        private static SKBitmap _objectDeletedBitmap;
        /// <summary>
        /// Custom type ID → state value → pixel size → bitmap. Size 0 holds the icon decoded at its
        /// stored resolution. HandleOperatorActivityLogs empties the state map of a type but keeps
        /// the type key.
        /// </summary>
        private static readonly Dictionary<int, ConcurrentDictionary<int, ConcurrentDictionary<int, SKBitmap>>>
            CUSTOM_TYPES_BITMAPS = new Dictionary<int, ConcurrentDictionary<int, ConcurrentDictionary<int, SKBitmap>>>();
        /// <summary>
        /// Object type code → pixel size → bitmap for the default icon of that type. Size 0 is the
        /// 256×256 source.
        /// </summary>
        private static readonly Dictionary<short, ConcurrentDictionary<int, SKBitmap>>
            STANDARD_BITMAPS = new Dictionary<short, ConcurrentDictionary<int, SKBitmap>>();
        /// <summary>
        /// Same layout as STANDARD_BITMAPS, filled from the unknown-state images. Because the
        /// dictionary is separate, a type's normal and unknown images never share an entry.
        /// </summary>
        private static readonly Dictionary<short, ConcurrentDictionary<int, SKBitmap>>
            STANDARD_UNKNOWN_STATE_BITMAPS = new Dictionary<short, ConcurrentDictionary<int, SKBitmap>>();
        /// <summary>
        /// Same layout again, filled from the offline-state images.
        /// </summary>
        private static readonly Dictionary<short, ConcurrentDictionary<int, SKBitmap>>
            STANDARD_OFFLINE_STATE_BITMAPS = new Dictionary<short, ConcurrentDictionary<int, SKBitmap>>();
        /// <summary>
        /// Keyed first by whether the door is open, then by lock mode, then by pixel size. One lock
        /// mode therefore has separate entries, and separate resized copies, for an open door and a
        /// closed door.
        /// </summary>
        private static readonly Dictionary<bool, Dictionary<DoorLockMode, ConcurrentDictionary<int, SKBitmap>>> ACCESS_DOOR_STANDARD_BITMAPS
            = new Dictionary<bool, Dictionary<DoorLockMode, ConcurrentDictionary<int, SKBitmap>>>();
        /// <summary>
        /// Each of these state-keyed caches maps a state value to a size → bitmap dictionary,
        /// filled by the matching GetDefault…Image getter.
        /// </summary>
        private static readonly Dictionary<FireProtectionSystemObjectState, ConcurrentDictionary<int, SKBitmap>>
            FIRE_PROTECTION_SYSTEM_ZONE_STANDARD_BITMAPS = new Dictionary<FireProtectionSystemObjectState, ConcurrentDictionary<int, SKBitmap>>();
        private static readonly Dictionary<AlarmSystemZoneArmState, ConcurrentDictionary<int, SKBitmap>>
            ALARM_SYSTEM_ZONE_STANDARD_BITMAPS = new Dictionary<AlarmSystemZoneArmState, ConcurrentDictionary<int, SKBitmap>>();
        private static readonly Dictionary<AlarmZoneArmingState, ConcurrentDictionary<int, SKBitmap>>
            ALARM_ZONE_STANDARD_BITMAPS = new Dictionary<AlarmZoneArmingState, ConcurrentDictionary<int, SKBitmap>>();
        private static readonly Dictionary<AutomationPointSwitchingState, ConcurrentDictionary<int, SKBitmap>>
            AUTOMATION_POINT_STANDARD_BITMAPS = new Dictionary<AutomationPointSwitchingState, ConcurrentDictionary<int, SKBitmap>>();

        /// <summary>
        /// Получить картинку удалённого объекта со стандартным размером
        /// </summary>
        /// <returns>Картинка со стандартным размером</returns>
        public SKBitmap GetDeletedSkBitmap()
        {
            // The first call rasterizes and decodes the image. Later calls return the same
            // instance, which is never resized, so all callers share one 256×256 bitmap.
            if (_objectDeletedBitmap == null)
            {
                var bitmap = ViewServicesCache.SystemImageService["object_deleted"].ToBitmap(BITMAP_SIZE);
                // The System.Drawing bitmap becomes bytes through ToByteArray and is then decoded
                // by SKBitmap.Decode. Every standard image in this class goes through the same
                // round trip.
                _objectDeletedBitmap = SKBitmap.Decode(new SKMemoryStream(bitmap.ToByteArray()));
            }
            return _objectDeletedBitmap;
        }

        /// <summary>
        /// Получить картинку кастомного типа объекта по размеру
        /// </summary>
        public SKBitmap GetImageForCustomType(ObjectMapElementCustomType customType, int stateValue = 0, int size = 0)
        {
            // Any exception in the lookup chain ends in the catch below, which logs at trace level
            // and returns null, so callers must handle a null result.
            try
            {
                // Returns null early when the indexer yields no appearance or an appearance with
                // no icon bytes. Nothing is cached in that case, so the check runs again on every
                // call.
                if (customType[stateValue] == null || customType[stateValue].Icon == null || customType[stateValue].Icon.Length == 0)
                {
                    return null;
                }

                // The outer entry for a type is created once and is never removed, only emptied by
                // HandleOperatorActivityLogs.
                if (!CUSTOM_TYPES_BITMAPS.ContainsKey(customType.ID))
                {
                    CUSTOM_TYPES_BITMAPS.Add(customType.ID,
                        new ConcurrentDictionary<int, ConcurrentDictionary<int, SKBitmap>>());
                }

                // After a Clear this check is true again for every state, which forces the icon to
                // be decoded anew from the current StateAppearances.
                if (!CUSTOM_TYPES_BITMAPS[customType.ID].ContainsKey(stateValue))
                {
                    // The icon bytes come from the first StateAppearances entry whose StateValue
                    // matches, not from the indexer checked above. If nothing matches, no state
                    // entry is created, the size step below throws, and the catch returns null.
                    var stateAppearance = customType.StateAppearances.FirstOrDefault(item => item.StateValue == stateValue);
                    if (stateAppearance != null)
                    {
                        // TryAdd is false when the state key is already present, for example
                        // inserted by a concurrent call between the check and here. This call then
                        // returns null instead of the bitmap the other call stored.
                        if (!CUSTOM_TYPES_BITMAPS[customType.ID].TryAdd(stateValue, new ConcurrentDictionary<int, SKBitmap>()))
                        {
                            return null;
                        }

                        // Key 0 stores the icon decoded at its own resolution, unlike standard
                        // images, which are rasterized to 256×256 first.
                        if (!CUSTOM_TYPES_BITMAPS[customType.ID][stateValue].TryAdd(0, SKBitmap.Decode(new SKMemoryStream(stateAppearance.Icon))))
                        {
                            return null;
                        }
                        _logger.Trace($"{DateTime.Now:HH:mm:ss.ffff}::Add custom type bitmap to cache. " +
                                     $"CustomTypeID: {customType.ID}. " +
                                     $"StateValue: {stateValue}. " +
                                     $"Size: {size}");
                    }
                }

                // Example: the first request for size 32 of state 1 decodes the icon into key 0,
                // then stores a 32×32 copy from Resize under key 32. A later request for 32 skips
                // both steps. A request for size 0 finds key 0 already present and returns the
                // icon at its stored resolution.
                if (!CUSTOM_TYPES_BITMAPS[customType.ID][stateValue].ContainsKey(size))
                {
                    // The source is always the size-0 entry, so each resized copy is made from the
                    // original and never from another resized copy.
                    var source = CUSTOM_TYPES_BITMAPS[customType.ID][stateValue][0];
                    if (!CUSTOM_TYPES_BITMAPS[customType.ID][stateValue].TryAdd(size, Resize(source, size)))
                    {
                        return null;
                    }
                    _logger.Trace($"{DateTime.Now:HH:mm:ss.ffff}::Add custom type bitmap to cache. " +
                                 $"CustomTypeID: {customType.ID}. " +
                                 $"StateValue: {stateValue}. " +
                                 $"Size: {size}");
                }

                // Returns the cached instance itself, shared with every caller that asks for the
                // same type, state and size.
                return CUSTOM_TYPES_BITMAPS[customType.ID][stateValue][size];
            }
            catch (Exception e)
            {
                // Only the message is logged, and at Trace level, so these failures show only when
                // trace logging is enabled.
                _logger.Trace("GetImageForCustomType. Error: " + e.Message);
                return null;
            }
        }

        /// <summary>
        /// Uses the same size-keyed scheme as the other getters, with the door's open flag as an
        /// extra outer key. Only a non-null image from GetDefaultAccessDoorImageConcrete creates
        /// the lock-mode entry that the lookups below read.
        /// </summary>
        public SKBitmap GetDefaultAccessDoorImage(DoorLockMode doorLockMode, bool isDoorOpened, int size = 0)
        {
            if (!ACCESS_DOOR_STANDARD_BITMAPS.ContainsKey(isDoorOpened))
            {
                ACCESS_DOOR_STANDARD_BITMAPS.Add(isDoorOpened,
                    new Dictionary<DoorLockMode, ConcurrentDictionary<int, SKBitmap>>());
            }
            
            if (!ACCESS_DOOR_STANDARD_BITMAPS[isDoorOpened].ContainsKey(doorLockMode))
            {
                var doorLockBitmap = GetDefaultAccessDoorImageConcrete(doorLockMode, isDoorOpened);
                if (doorLockBitmap != null)
                {
                    ACCESS_DOOR_STANDARD_BITMAPS[isDoorOpened].Add(doorLockMode,
                        new ConcurrentDictionary<int, SKBitmap>());
                    // Logging happens only on a successful insert. The logged Size is the
                    // requested size, while the stored key is 0.
                    if (ACCESS_DOOR_STANDARD_BITMAPS[isDoorOpened][doorLockMode].TryAdd(0,
                            SKBitmap.Decode(new SKMemoryStream(doorLockBitmap.ToByteArray()))))
                        _logger.Trace($"{DateTime.Now:HH:mm:ss.ffff}::Add AccessDoor bitmap to cache. " +
                                      $"DoorLockMode: {doorLockMode}. " +
                                      $"IsDoorOpened: {isDoorOpened}. " +
                                      $"Size: {size}");
                }
            }

            // When size is 0 the key is already present from the step above, and the 256×256
            // source is returned as is.
            if (!ACCESS_DOOR_STANDARD_BITMAPS[isDoorOpened][doorLockMode].ContainsKey(size))
            {
                var source = ACCESS_DOOR_STANDARD_BITMAPS[isDoorOpened][doorLockMode][0];                
                // If TryAdd finds the key already present, the new resized copy is dropped and the
                // indexer below returns the stored one.
                if (ACCESS_DOOR_STANDARD_BITMAPS[isDoorOpened][doorLockMode].TryAdd(size, Resize(source, size)))
                {
                    _logger.Trace($"{DateTime.Now:HH:mm:ss.ffff}::Add AccessDoor bitmap to cache. " +
                                  $"DoorLockMode: {doorLockMode}. " +
                                  $"IsDoorOpened: {isDoorOpened}. " +
                                  $"Size: {size}");
                }
            }

            // Returns the cached instance, shared by every caller with the same open flag, lock
            // mode and size.
            return ACCESS_DOOR_STANDARD_BITMAPS[isDoorOpened][doorLockMode][size];
        }

        /// <summary>
        /// Renders source onto a new size×size raster surface and stretches its whole rectangle
        /// into the square, so a non-square source is distorted rather than letterboxed. The result
        /// is a new SKBitmap that the callers store in their caches.
        /// </summary>
        private SKBitmap Resize(SKBitmap source, int size)
        {
            using (var skSurface = SKSurface.Create(new SKImageInfo(size, size)))
            {
                using (var canvas = skSurface.Canvas)
                {
                    using (var paint = new SKPaint())
                    {
                        // High filter quality sets the sampling used for the scaling. Dithering is
                        // on and edge antialiasing is off.
                        paint.FilterQuality = SKFilterQuality.High;
                        paint.IsAntialias = false;
                        paint.IsDither = true;

                        // A mild sharpening kernel: the center weight is 1.4, the four edge
                        // neighbours are −0.1 and the corners are 0. The weights sum to 1.0, so
                        // flat areas keep their value: 100 gives 1.4·100 − 4·10 = 100. A pixel of
                        // 100 next to four pixels of 0 becomes 140, which raises contrast at
                        // edges.
                        float[] kernel = {
                            0, -0.1f, 0,
                            -0.1f, 1.4f, -0.1f,
                            0, -0.1f, 0
                        };

                        SKSizeI kernelSize = new SKSizeI(3, 3);

                        // Offset (1,1) puts the kernel center on the target pixel of the 3×3
                        // window.
                        SKPointI kernelOffset = new SKPointI(1, 1);

                        // Gain 1 and bias 0 leave the weighted sum unscaled. Clamp repeats edge
                        // pixels for samples outside the image. The false flag keeps alpha out of
                        // the convolution, so only color channels are sharpened.
                        paint.ImageFilter = SKImageFilter.CreateMatrixConvolution(kernelSize, kernel, 1, 0, kernelOffset,
                            SKMatrixConvolutionTileMode.Clamp, false, null, null);

                        // The paint's image filter acts on what is drawn, so the sharpening works
                        // on the scaled result at the destination size.
                        canvas.DrawBitmap(source, SKRect.Create(0f, 0f, source.Width, source.Height),
                            SKRect.Create(0f, 0f, size, size), paint);

                        // The snapshot SKImage becomes a System.Drawing Bitmap, then bytes, then a
                        // newly decoded SKBitmap. The result does not depend on the surface, which
                        // the using blocks dispose on return.
                        var bmp1 = skSurface.Snapshot().ToBitmap();
                        SKBitmap skBmp1 = SKBitmap.Decode(new SKMemoryStream(bmp1.ToByteArray()));

                        return skBmp1;
                    }
                }
            }
        }

        /// <summary>
        /// Alarm system zone images, cached by state and then size. Unlike the door getter, the
        /// state entry is created before the image is fetched.
        /// </summary>
        public SKBitmap GetDefaultAlarmSystemZoneImage(AlarmSystemZoneArmState state, int size = 0)
        {
            if (!ALARM_SYSTEM_ZONE_STANDARD_BITMAPS.ContainsKey(state))
            {
                ALARM_SYSTEM_ZONE_STANDARD_BITMAPS.Add(state,
                    new ConcurrentDictionary<int, SKBitmap>());
                // The concrete method has a default branch, so every state value maps to some
                // image key.
                var bitmap = GetDefaultAlarmSystemZoneImageConcrete(state);
                if (bitmap != null)
                    if(ALARM_SYSTEM_ZONE_STANDARD_BITMAPS[state].TryAdd(0, SKBitmap.Decode(new SKMemoryStream(bitmap.ToByteArray()))))
                        _logger.Trace($"{DateTime.Now:HH:mm:ss.ffff}::Add AlarmSystemZoneObjectState bitmap to cache. " +
                                  $"AlarmSystemZoneObjectState: {state}. " +
                                  $"Size: {size}");
            }
            // For size 0 the stored 256×256 source is returned directly. Any other size is resized
            // once from it.
            if (!ALARM_SYSTEM_ZONE_STANDARD_BITMAPS[state].ContainsKey(size))
            {
                var source = ALARM_SYSTEM_ZONE_STANDARD_BITMAPS[state][0];
                if (ALARM_SYSTEM_ZONE_STANDARD_BITMAPS[state].TryAdd(size, Resize(source, size)))
                    _logger.Trace($"{DateTime.Now:HH:mm:ss.ffff}::Add AlarmSystemZoneObjectState bitmap to cache. " +
                              $"AlarmSystemZoneObjectState: {state}. " +
                              $"Size: {size}");
            }
            return ALARM_SYSTEM_ZONE_STANDARD_BITMAPS[state][size];
        }

        /// <summary>
        /// Same flow as GetDefaultAlarmSystemZoneImage, keyed by AlarmZoneArmingState. Unknown,
        /// Disarmed and Armed have their own images, and every other value gets the generic zone
        /// image.
        /// </summary>
        public SKBitmap GetDefaultAlarmZoneImage(AlarmZoneArmingState state, int size = 0)
        {
            if (!ALARM_ZONE_STANDARD_BITMAPS.ContainsKey(state))
            {
                ALARM_ZONE_STANDARD_BITMAPS.Add(state,
                    new ConcurrentDictionary<int, SKBitmap>());
                var bitmap = GetDefaultAlarmZoneImageConcrete(state);
                if (bitmap != null)
                    if(ALARM_ZONE_STANDARD_BITMAPS[state].TryAdd(0, SKBitmap.Decode(new SKMemoryStream(bitmap.ToByteArray()))))
                        _logger.Trace($"{DateTime.Now:HH:mm:ss.ffff}::Add AlarmZoneObjectState bitmap to cache. " +
                                  $"AlarmZoneObjectState: {state}. " +
                                  $"Size: {size}");
            }
            // Example: a request for size 48 when only key 0 exists stores a 48×48 copy resampled
            // from the 256×256 source.
            if (!ALARM_ZONE_STANDARD_BITMAPS[state].ContainsKey(size))
            {
                var source = ALARM_ZONE_STANDARD_BITMAPS[state][0];
                if (ALARM_ZONE_STANDARD_BITMAPS[state].TryAdd(size, Resize(source, size)))
                    _logger.Trace($"{DateTime.Now:HH:mm:ss.ffff}::Add AlarmZoneObjectState bitmap to cache. " +
                              $"AlarmZoneObjectState: {state}. " +
                              $"Size: {size}");              
            }
            return ALARM_ZONE_STANDARD_BITMAPS[state][size];
        }

        /// <summary>
        /// Same flow for fire protection zones. Several states share one image key, but each state
        /// value still gets its own cache entry and its own resized copies.
        /// </summary>
        public SKBitmap GetDefaultFireProtectionSystemZoneImage(FireProtectionSystemObjectState state, int size = 0)
        {
            if (!FIRE_PROTECTION_SYSTEM_ZONE_STANDARD_BITMAPS.ContainsKey(state))
            {
                FIRE_PROTECTION_SYSTEM_ZONE_STANDARD_BITMAPS.Add(state,
                    new ConcurrentDictionary<int, SKBitmap>());
                var bitmap = GetDefaultFireProtectionSystemZoneImageConcrete(state);
                if (bitmap != null)
                    if(FIRE_PROTECTION_SYSTEM_ZONE_STANDARD_BITMAPS[state].TryAdd(0, SKBitmap.Decode(new SKMemoryStream(bitmap.ToByteArray()))))
                        _logger.Trace($"{DateTime.Now:HH:mm:ss.ffff}::Add FireProtectionSystemObjectState bitmap to cache. " +
                                  $"FireProtectionSystemObjectState: {state}. " +
                                  $"Size: {size}");
            }
            if (!FIRE_PROTECTION_SYSTEM_ZONE_STANDARD_BITMAPS[state].ContainsKey(size))
            {
                var source = FIRE_PROTECTION_SYSTEM_ZONE_STANDARD_BITMAPS[state][0];
                if (FIRE_PROTECTION_SYSTEM_ZONE_STANDARD_BITMAPS[state].TryAdd(size, Resize(source, size)))
                    _logger.Trace($"{DateTime.Now:HH:mm:ss.ffff}::Add FireProtectionSystemObjectState bitmap to cache. " +
                              $"FireProtectionSystemObjectState: {state}. " +
                              $"Size: {size}");
            }
            return FIRE_PROTECTION_SYSTEM_ZONE_STANDARD_BITMAPS[state][size];
        }

        /// <summary>
        /// Same flow for automation points. On and Off have their own images, and any other value
        /// uses the unknown image.
        /// </summary>
        public SKBitmap GetDefaultAutomationPointImage(AutomationPointSwitchingState state, int size = 0)
        {
            if (!AUTOMATION_POINT_STANDARD_BITMAPS.ContainsKey(state))
            {
                AUTOMATION_POINT_STANDARD_BITMAPS.Add(state,
                    new ConcurrentDictionary<int, SKBitmap>());
                var bitmap = GetDefaultAutomationPointImageConcrete(state);
                if (bitmap != null)
                    if(AUTOMATION_POINT_STANDARD_BITMAPS[state].TryAdd(0, SKBitmap.Decode(new SKMemoryStream(bitmap.ToByteArray()))))
                        _logger.Trace($"{DateTime.Now:HH:mm:ss.ffff}::Add AutomationPointObjectState bitmap to cache. " +
                                  $"AutomationPointObjectState: {state}. " +
                                  $"Size: {size}");
            }
            if (!AUTOMATION_POINT_STANDARD_BITMAPS[state].ContainsKey(size))
            {
                var source = AUTOMATION_POINT_STANDARD_BITMAPS[state][0];
                if (AUTOMATION_POINT_STANDARD_BITMAPS[state].TryAdd(size, Resize(source, size)))
                    _logger.Trace($"{DateTime.Now:HH:mm:ss.ffff}::Add AutomationPointObjectState bitmap to cache. " +
                              $"AutomationPointObjectState: {state}. " +
                              $"Size: {size}");
            }
            return AUTOMATION_POINT_STANDARD_BITMAPS[state][size];
        }

        /// <summary>
        /// Получить стандартную картинку объекта по размеру
        /// </summary>
        public SKBitmap GetObjectDefaultImage(short objectType, int size = 0)
        {
            // Keyed by object type code. Codes with no case in GetDefaultObjectImageConcrete share
            // the fallback image but still each get their own entry.
            if (!STANDARD_BITMAPS.ContainsKey(objectType))
            {
                STANDARD_BITMAPS.Add(objectType,
                    new ConcurrentDictionary<int, SKBitmap>());

                var bitmap = GetDefaultObjectImageConcrete(objectType);

                if (bitmap != null)
                    if(STANDARD_BITMAPS[objectType].TryAdd(0, SKBitmap.Decode(new SKMemoryStream(bitmap.ToByteArray()))))
                        _logger.Trace($"{DateTime.Now:HH:mm:ss.ffff}::Add system object bitmap to cache. " +
                                  $"ObjectType: {objectType}. " +
                                  $"Size: {size}");
            }

            if (!STANDARD_BITMAPS[objectType].ContainsKey(size))
            {
                // The source is the size-0 entry stored when the type was first seen.
                var source = STANDARD_BITMAPS[objectType][0];
                if (STANDARD_BITMAPS[objectType].TryAdd(size, Resize(source, size)))
                   _logger.Trace($"{DateTime.Now:HH:mm:ss.ffff}::Add system object bitmap to cache. " +
                              $"ObjectType: {objectType}. " +
                              $"Size: {size}");
                
            }
            return STANDARD_BITMAPS[objectType][size];
        }

        /// <summary>
        /// Same flow as GetObjectDefaultImage, with images from
        /// GetDefaultObjectImageUnknownStateConcrete kept in their own dictionary.
        /// </summary>
        public SKBitmap GetObjectDefaultUnknownStateImage(short objectType, int size = 0)
        {
            if (!STANDARD_UNKNOWN_STATE_BITMAPS.ContainsKey(objectType))
            {
                STANDARD_UNKNOWN_STATE_BITMAPS.Add(objectType,
                    new ConcurrentDictionary<int, SKBitmap>());

                var bitmap = GetDefaultObjectImageUnknownStateConcrete(objectType);

                if (bitmap != null)
                    if(STANDARD_UNKNOWN_STATE_BITMAPS[objectType].TryAdd(0, SKBitmap.Decode(new SKMemoryStream(bitmap.ToByteArray()))))
                        _logger.Trace($"{DateTime.Now:HH:mm:ss.ffff}::Add system object bitmap to cache. " +
                                  $"ObjectType: {objectType}. " +
                                  $"Size: {size}");
            }

            if (!STANDARD_UNKNOWN_STATE_BITMAPS[objectType].ContainsKey(size))
            {
                var source = STANDARD_UNKNOWN_STATE_BITMAPS[objectType][0];
                if (STANDARD_UNKNOWN_STATE_BITMAPS[objectType].TryAdd(size, Resize(source, size)))
                    _logger.Trace($"{DateTime.Now:HH:mm:ss.ffff}::Add system object bitmap to cache. " +
                              $"ObjectType: {objectType}. " +
                              $"Size: {size}");
            }
            return STANDARD_UNKNOWN_STATE_BITMAPS[objectType][size];
        }

        /// <summary>
        /// Same flow again, with images from GetDefaultObjectImageOfflineStateConcrete.
        /// </summary>
        public SKBitmap GetObjectDefaultOfflineStateImage(short objectType, int size = 0)
        {
            if (!STANDARD_OFFLINE_STATE_BITMAPS.ContainsKey(objectType))
            {
                STANDARD_OFFLINE_STATE_BITMAPS.Add(objectType,
                    new ConcurrentDictionary<int, SKBitmap>());

                var bitmap = GetDefaultObjectImageOfflineStateConcrete(objectType);

                if (bitmap != null)
                    if(STANDARD_OFFLINE_STATE_BITMAPS[objectType].TryAdd(0, SKBitmap.Decode(new SKMemoryStream(bitmap.ToByteArray()))))
                        _logger.Trace($"{DateTime.Now:HH:mm:ss.ffff}::Add system object bitmap to cache. " +
                                  $"ObjectType: {objectType}. " +
                                  $"Size: {size}");
            }

            if (!STANDARD_OFFLINE_STATE_BITMAPS[objectType].ContainsKey(size))
            {
                var source = STANDARD_OFFLINE_STATE_BITMAPS[objectType][0];
                if (STANDARD_OFFLINE_STATE_BITMAPS[objectType].TryAdd(size, Resize(source, size)))
                    _logger.Trace($"{DateTime.Now:HH:mm:ss.ffff}::Add system object bitmap to cache. " +
                              $"ObjectType: {objectType}. " +
                              $"Size: {size}");
            }
            return STANDARD_OFFLINE_STATE_BITMAPS[objectType][size];
        }

        /// <summary>
        /// Получить значение интерполяции по размеру
        /// </summary>
        /// <param name="size">Запрашиваемый размер</param>
        private static SKFilterQuality GetQualityBySize(int size)
        {
            // Returns High for every input; the size argument is not read.
            return SKFilterQuality.High;
        }

        /// <summary>
        /// Called by the notifier this instance registered with in its constructor, and does the
        /// filtering on a thread-pool task. As an async void method its caller cannot await it or
        /// see its failures, so both try blocks log errors instead of throwing.
        /// </summary>
        public async void HandleOperatorActivityLogs(IList<OperatorActivityLog> operatorActivityLogs)
        {
            try
            {
                await Task.Run(() =>
                {
                    try
                    {
                        // Only entries matching both this object code and this command code lead
                        // to invalidation. All others are ignored.
                        var customTypeLogs = operatorActivityLogs
                            .Where(log => log.ObjectCode == 2154
                                                    && log.CommandCode == 4).ToList();
                        // Empty is an extension from the infrastructure utilities; the method
                        // returns early when nothing matches.
                        if (customTypeLogs.Empty()) return;

                        customTypeLogs.ForEach(log =>
                        {
                            int customTypeId = log.ObjectID;
                            // IDs of zero or below are skipped, and IDs never cached are left
                            // alone.
                            if (customTypeId > 0)
                            {
                                if (CUSTOM_TYPES_BITMAPS.ContainsKey(customTypeId))
                                {
                                    // Emptying the state map keeps the type key, so the next
                                    // GetImageForCustomType call for any state of this type
                                    // decodes the icon bytes again and rebuilds each size.
                                    CUSTOM_TYPES_BITMAPS[customTypeId].Clear();
                                }
                            }
                        });
                    }
                    catch (Exception e)
                    {
                        _logger.Error($"Map images cache handle activity logs error. Message: {e.Message}");
                    }
                });
            }
            catch (Exception exc)
            {
                _logger.Error($"Map images cache getter handle activity logs error. Message: {exc.Message}");
            }
        }

        #region WindowsFormsHelpers

        #region SKBitmapDefaultImage

        /// <summary>
        /// Picks the open or closed variant by doorOpenState for every listed mode except Unknown,
        /// which has one image for both. A mode with no case leaves bmp null, and the door getter
        /// then creates no entry for it.
        /// </summary>
        internal static Bitmap GetDefaultAccessDoorImageConcrete(DoorLockMode doorLockState, bool doorOpenState)
        {
            Bitmap bmp = null;
            switch (doorLockState)
            {
                case DoorLockMode.Unknown:
                    bmp = ViewServicesCache.SystemImageService["access_door_filled_unknown"].ToBitmap(BITMAP_SIZE);
                    break;
                case DoorLockMode.Normal:
                    bmp = doorOpenState
                        ? ViewServicesCache.SystemImageService["access_door_open_filled_normal"]
                            .ToBitmap(BITMAP_SIZE)
                        : ViewServicesCache.SystemImageService["access_door_filled_normal"].ToBitmap(BITMAP_SIZE);
                    break;
                case DoorLockMode.Locked:
                    bmp = doorOpenState
                        ? ViewServicesCache.SystemImageService["access_door_open_filled_locked"]
                            .ToBitmap(BITMAP_SIZE)
                        : ViewServicesCache.SystemImageService["access_door_filled_locked"].ToBitmap(BITMAP_SIZE);
                    break;
                case DoorLockMode.EmergencyLocked:
                    bmp = doorOpenState
                        ? ViewServicesCache.SystemImageService["access_door_open_filled_emergency_locked"]
                            .ToBitmap(BITMAP_SIZE)
                        : ViewServicesCache.SystemImageService["access_door_filled_emergency_locked"]
                            .ToBitmap(BITMAP_SIZE);
                    break;
                case DoorLockMode.Unlocked:
                    bmp = doorOpenState
                        ? ViewServicesCache.SystemImageService["access_door_open_filled_unlocked"]
                            .ToBitmap(BITMAP_SIZE)
                        : ViewServicesCache.SystemImageService["access_door_filled_unlocked"].ToBitmap(BITMAP_SIZE);
                    break;
                case DoorLockMode.EmergencyUnlocked:
                    bmp = doorOpenState
                        ? ViewServicesCache.SystemImageService["access_door_open_filled_emergency_unlocked"]
                            .ToBitmap(BITMAP_SIZE)
                        : ViewServicesCache.SystemImageService["access_door_filled_emergency_unlocked"]
                            .ToBitmap(BITMAP_SIZE);
                    break;
                case DoorLockMode.ConditionalUnlocked:
                    bmp = doorOpenState
                        ? ViewServicesCache.SystemImageService["access_door_open_filled_conditional_unlocked"]
                            .ToBitmap(BITMAP_SIZE)
                        : ViewServicesCache.SystemImageService["access_door_filled_conditional_unlocked"]
                            .ToBitmap(BITMAP_SIZE);
                    break;
                case DoorLockMode.Blocked:
                    bmp = doorOpenState
                        ? ViewServicesCache.SystemImageService["access_door_open_filled_blocked"]
                            .ToBitmap(BITMAP_SIZE)
                        : ViewServicesCache.SystemImageService["access_door_filled_blocked"].ToBitmap(BITMAP_SIZE);
                    break;
            }

            return bmp;
        }

        /// <summary>
        /// Armed, Disarmed, Unknown and EntryTime have their own keys. Any other value falls to the
        /// generic alarm system zone image, so the result is never left unset.
        /// </summary>
        internal static Bitmap GetDefaultAlarmSystemZoneImageConcrete(AlarmSystemZoneArmState objectState)
        {
            Bitmap bmp = null;
            switch (objectState)
            {
                case AlarmSystemZoneArmState.Unknown:
                    bmp = ViewServicesCache.SystemImageService["alarm_system_zone_unknown"].ToBitmap(BITMAP_SIZE);
                    break;
                case AlarmSystemZoneArmState.Armed:
                    bmp = ViewServicesCache.SystemImageService["alarm_system_zone_arm"].ToBitmap(BITMAP_SIZE);
                    break;
                case AlarmSystemZoneArmState.Disarmed:
                    bmp = ViewServicesCache.SystemImageService["alarm_system_zone_disarm"].ToBitmap(BITMAP_SIZE);
                    break;
                case AlarmSystemZoneArmState.EntryTime:
                    bmp = ViewServicesCache.SystemImageService["alarm_system_zone_exit_time"].ToBitmap(BITMAP_SIZE);
                    break;
                default:
                    bmp = ViewServicesCache.SystemImageService["alarm_system_zone"].ToBitmap(BITMAP_SIZE);
                    break;
            }
            return bmp;
        }

        /// <summary>
        /// Unknown, Disarmed and Armed have their own keys. Any other value uses the generic alarm
        /// zone image.
        /// </summary>
        internal static Bitmap GetDefaultAlarmZoneImageConcrete(AlarmZoneArmingState objectState)
        {
            Bitmap bmp = null;
            switch (objectState)
            {
                case (AlarmZoneArmingState.Unknown):
                    bmp = ViewServicesCache.SystemImageService["alarm_zone_unknown"].ToBitmap(BITMAP_SIZE);
                    break;
                case (AlarmZoneArmingState.Disarmed):
                    bmp = ViewServicesCache.SystemImageService["alarm_zone_disarmed"].ToBitmap(BITMAP_SIZE);
                    break;
                case (AlarmZoneArmingState.Armed):
                    bmp = ViewServicesCache.SystemImageService["alarm_zone_armed"].ToBitmap(BITMAP_SIZE);
                    break;
                default:
                    bmp = ViewServicesCache.SystemImageService["alarm_zone"].ToBitmap(BITMAP_SIZE);
                    break;
            }
            return bmp;
        }

        /// <summary>
        /// The four alarm states share the alarm image and the two block states share the blocked
        /// image. Unknown and Safe have their own images, and every other value uses the generic
        /// zone image.
        /// </summary>
        internal static Bitmap GetDefaultFireProtectionSystemZoneImageConcrete(FireProtectionSystemObjectState objectState)
        {
            Bitmap bmp = null;
            switch (objectState)
            {
                case (FireProtectionSystemObjectState.Unknown):
                    bmp = ViewServicesCache.SystemImageService["fire_protection_system_zone_unknown"].ToBitmap(BITMAP_SIZE);
                    break;
                case (FireProtectionSystemObjectState.Safe):
                    bmp = ViewServicesCache.SystemImageService["fire_protection_system_zone_safe"].ToBitmap(BITMAP_SIZE);
                    break;
                case (FireProtectionSystemObjectState.AlarmByHandDetector):
                case (FireProtectionSystemObjectState.AlarmByDetector):
                case (FireProtectionSystemObjectState.AlarmTestByHandDetector):
                case (FireProtectionSystemObjectState.AlarmTestByDetector):
                    bmp = ViewServicesCache.SystemImageService["fire_protection_system_zone_alarm"].ToBitmap(BITMAP_SIZE);
                    break;
                case (FireProtectionSystemObjectState.BlockOnHandDetector):
                case (FireProtectionSystemObjectState.BlockOnDetector):
                    bmp = ViewServicesCache.SystemImageService["fire_protection_system_zone_blocked"].ToBitmap(BITMAP_SIZE);
                    break;
                default:
                    bmp = ViewServicesCache.SystemImageService["fire_protection_system_zone"].ToBitmap(BITMAP_SIZE);
                    break;
            }
            return bmp;
        }

        /// <summary>
        /// Only On and Off get their specific images. Any other value, including one not defined in
        /// the enum, gets the unknown image.
        /// </summary>
        internal static Bitmap GetDefaultAutomationPointImageConcrete(AutomationPointSwitchingState objectState)
        {
            Bitmap bmp = null;
            if (objectState == AutomationPointSwitchingState.On)
                bmp = ViewServicesCache.SystemImageService["automation_point"].ToBitmap(BITMAP_SIZE);
            else if (objectState == AutomationPointSwitchingState.Off)
                bmp = ViewServicesCache.SystemImageService["automation_point_switched_off"].ToBitmap(BITMAP_SIZE);
            else
                bmp = ViewServicesCache.SystemImageService["automation_point_unknown"].ToBitmap(BITMAP_SIZE);
            return bmp;
        }
        
        /// <summary>
        /// Maps a numeric object type code to a system image key. Every unlisted code, including
        /// negative ones, ends in unknown_status_circle, so every code gets an image key.
        /// </summary>
        internal static Bitmap GetDefaultObjectImageConcrete(short racsObjectType)
        {
            Bitmap bmp;
            switch (racsObjectType)
            {
                case 1042:
                    bmp = ViewServicesCache.SystemImageService["access_door_filled_normal"].ToBitmap(BITMAP_SIZE);
                    break;
                case 1031:
                    bmp = ViewServicesCache.SystemImageService["access_point"].ToBitmap(BITMAP_SIZE);
                    break;
                case 2165:
                    bmp = ViewServicesCache.SystemImageService["hotel_room_point"].ToBitmap(BITMAP_SIZE);
                    break;
                case 1030:
                    bmp = ViewServicesCache.SystemImageService["access_zone"].ToBitmap(BITMAP_SIZE);
                    break;
                case 1069:
                    bmp = ViewServicesCache.SystemImageService["alarm_zone"].ToBitmap(BITMAP_SIZE);
                    break;
                case 1077:
                    bmp = ViewServicesCache.SystemImageService["automation_point"].ToBitmap(BITMAP_SIZE);
                    break;
                case 1064:
                    bmp = ViewServicesCache.SystemImageService["camera"].ToBitmap(BITMAP_SIZE);
                    break;
                case 2116:
                    bmp = ViewServicesCache.SystemImageService["alarm_system_zone"].ToBitmap(BITMAP_SIZE);
                    break;
                case 2121:
                    bmp = ViewServicesCache.SystemImageService["alarm_system_input"].ToBitmap(BITMAP_SIZE);
                    break;
                case 2122:
                    bmp = ViewServicesCache.SystemImageService["alarm_system_output"].ToBitmap(BITMAP_SIZE);
                    break;
                case 1067:
                    bmp = ViewServicesCache.SystemImageService["map"].ToBitmap(BITMAP_SIZE);
                    break;
                case 1072:
                    bmp = ViewServicesCache.SystemImageService["attendance_zone"].ToBitmap(BITMAP_SIZE);
                    break;
                case 2160:
                    bmp = ViewServicesCache.SystemImageService["fire_protection_system_input"].ToBitmap(BITMAP_SIZE);
                    break;
                case 2161:
                    bmp = ViewServicesCache.SystemImageService["fire_protection_system_output"].ToBitmap(BITMAP_SIZE);
                    break;
                case 2159:
                    bmp = ViewServicesCache.SystemImageService["fire_protection_system_zone"].ToBitmap(BITMAP_SIZE);
                    break;
                case 2002:
                    bmp = ViewServicesCache.SystemImageService["composite_command"].ToBitmap(BITMAP_SIZE);
                    break;
                case 2156:
                    bmp = ViewServicesCache.SystemImageService["fire_protection_system_terminal_transparent"].ToBitmap(BITMAP_SIZE);
                    break;
                default:
                    bmp = ViewServicesCache.SystemImageService["unknown_status_circle"].ToBitmap(BITMAP_SIZE);
                    break;
            };
            return bmp;
        }

        /// <summary>
        /// Unknown-state variants exist for a subset of the codes handled in
        /// GetDefaultObjectImageConcrete. Every other code falls back to unknown_status_circle.
        /// </summary>
        internal static Bitmap GetDefaultObjectImageUnknownStateConcrete(short racsObjectType)
        {
            Bitmap bmp;
            switch (racsObjectType)
            {
                case 1042:
                    bmp = ViewServicesCache.SystemImageService["access_door_filled_unknown"].ToBitmap(BITMAP_SIZE);
                    break;
                case 1069:
                    bmp = ViewServicesCache.SystemImageService["alarm_zone_unknown"].ToBitmap(BITMAP_SIZE);
                    break;
                case 1077:
                    bmp = ViewServicesCache.SystemImageService["automation_point_unknown"].ToBitmap(BITMAP_SIZE);
                    break;
                case 2116:
                    bmp = ViewServicesCache.SystemImageService["alarm_system_zone_unknown"].ToBitmap(BITMAP_SIZE);
                    break;
                case 2121:
                    bmp = ViewServicesCache.SystemImageService["alarm_system_input_unknown"].ToBitmap(BITMAP_SIZE);
                    break;
                case 2122:
                    bmp = ViewServicesCache.SystemImageService["alarm_system_output_unknown"].ToBitmap(BITMAP_SIZE);
                    break;
                case 2160:
                    bmp = ViewServicesCache.SystemImageService["fire_protection_system_input_unknown"].ToBitmap(BITMAP_SIZE);
                    break;
                case 2161:
                    bmp = ViewServicesCache.SystemImageService["fire_protection_system_output_unknown"].ToBitmap(BITMAP_SIZE);
                    break;
                case 2159:
                    bmp = ViewServicesCache.SystemImageService["fire_protection_system_zone_unknown"].ToBitmap(BITMAP_SIZE);
                    break;
                default:
                    bmp = ViewServicesCache.SystemImageService["unknown_status_circle"].ToBitmap(BITMAP_SIZE);
                    break;
            };
            return bmp;
        }

        /// <summary>
        /// Only one code has its own offline image. All other codes share offline_status_circle.
        /// </summary>
        internal static Bitmap GetDefaultObjectImageOfflineStateConcrete(short racsObjectType)
        {
            Bitmap bmp;
            switch (racsObjectType) {
                case 2156:
                    bmp = ViewServicesCache.SystemImageService["fire_protection_system_terminal_offline"].ToBitmap(BITMAP_SIZE);
                    break;
                default:
                    bmp = ViewServicesCache.SystemImageService["offline_status_circle"].ToBitmap(BITMAP_SIZE);
                    break;
            };
            return bmp;
        }

        #endregion SKBitmapDefaultImage

        #endregion WindowsFormsHelpers

    }
}
