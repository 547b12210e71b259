/*
 * Builds the map elements that stand for system objects: plain MapElement2D descriptors, pointer
 * elements drawn as an icon at one position, and area elements drawn as polygons. The subclass is
 * chosen from the object type, and unsupported types throw ArgumentException. All builders share
 * the hotel-room id list, the custom-type and note dictionaries, the color service and the
 * connected map control passed in at construction. Rooms whose ids are in that list get the
 * hotel-room pointer class and the default icon of the MaximaPlusRoom type. Dispose clears the
 * shared custom-type dictionary and disposes the connected control.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using Dratara.Application.Services.Images;
using DevExpress.Map;
using DevExpress.XtraMap;
using Dratara.Application.Services.Colors;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using Dratara.Racs.Application.Views.StandardView;
using SkiaSharp;

namespace Dratara.Presentation.Components.Map
{
    public class MapElementCreator : IDisposable
    {
        /// <summary>
        /// Ids of Room objects that are treated as hotel rooms. The list is read only when the
        /// object type is Room.
        /// </summary>
        private readonly IList<int> _idsOfHotelRooms;
        private ConcurrentDictionary<int, ObjectMapElementCustomType> _customTypes;
        /// <summary>
        /// Notes keyed by object type, object id and the element's Tag as a string. SetMapNotes
        /// replaces this dictionary, and a null dictionary turns note lookup off.
        /// </summary>
        private ConcurrentDictionary<(short, int, string), ObjectMapNote> _notes;
        private readonly ISystemColorService _colorService;
        private readonly MapBackgroundType _mapBackgroundType;
        /// <summary>
        /// Set as ParentMapControl on every pointer element and used to turn mouse positions into
        /// map coordinates. CreateAreaMapElementFromMousePosition needs it to be set.
        /// </summary>
        private DrataraMapControl _connectedMapControl;

        public MapElementCreator(IList<int> idsOfHotelRooms,
            ISystemColorService colorService,
            MapBackgroundType backgroundType,
            ConcurrentDictionary<int, ObjectMapElementCustomType> customTypes,
            ConcurrentDictionary<(short, int, string), ObjectMapNote> notes,
            DrataraMapControl connectedMapControl = null)
        {
            _connectedMapControl = connectedMapControl;
            _idsOfHotelRooms = idsOfHotelRooms;
            _colorService = colorService;
            _mapBackgroundType = backgroundType;
            _customTypes = customTypes;
            _notes = notes;
        }

        /// <summary>
        /// Builds a lightweight descriptor without a position. No custom type is passed, so the
        /// icon is the default image for the type, and hotel rooms get the MaximaPlusRoom image.
        /// </summary>
        public MapElement2D Create(short objectType, int objectId, string objectName, short mapElementType, string tag = "", string customText = "", byte defaultAlarmAnimationType = 0)
        {
            var result = new MapElement2D
            {
                ObjectType = objectType,
                ObjectId = objectId,
                ObjectName = objectName,
                Tag = tag,
                Icon = GetIcon(objectType, objectId),
                IsHotelRoom = IsHotelRoom(objectType, objectId),
                CustomText = customText,
                MapElementType = mapElementType
            };

            return result;
        }

        /// <summary>
        /// Replaces the notes used by later CreatePointerMapElement calls. Elements that were
        /// already built keep the note they got.
        /// </summary>
        public void SetMapNotes(ConcurrentDictionary<(short, int, string), ObjectMapNote> notes)
        {
            _notes = notes;
        }

        /// <summary>
        /// Builds a pointer element for a stored map element. If the element carries a state, it is
        /// built without an icon and UpdateState decides its look. Otherwise the icon is resolved
        /// (custom type first, then the type default) and drawn by Redraw. PositionX and PositionY
        /// must have values, because the location is read first.
        /// </summary>
        public PointerMapElement CreatePointerMapElement(ObjectMapElement element, double mapCurrentZoomLevel, bool designMode = false)
        {
            var location = GetLocation();
            // Stores the resolved custom type on the element itself, so GetIcon and the element
            // constructors see it. An unknown id leaves ElementCustomType as it was.
            if (element.ElementCustomTypeID.HasValue && _customTypes.TryGetValue(element.ElementCustomTypeID.Value, out var customType))
                element.ElementCustomType = customType;
            PointerMapElement mapElement;
            if(element.State != null)
            {
                mapElement = GetMapElement(null);
                mapElement.UpdateState(element.State);
            }
            else
            {
                var icon = GetIcon(element.ObjectType, element.ObjectID, element.ElementCustomType);
                mapElement = GetMapElement(icon);
                mapElement.Redraw();
            }
            
            // The parent control is set only after construction and the state or redraw step, so
            // element constructors cannot rely on it. Animations that read ParentMapControl must
            // be created after this call returns.
            mapElement.ParentMapControl = _connectedMapControl;
            return mapElement;

            CoordPoint GetLocation()
            {
                // Cartesian maps take (X, Y). Geographic points take latitude first, so PositionY
                // is used as the latitude and PositionX as the longitude.
                if (element.UseCartesianSystemCoordinates)
                    return new CartesianPoint(element.PositionX.Value, element.PositionY.Value);
                return new GeoPoint(element.PositionY.Value, element.PositionX.Value);
            }

            // Assigns the outer mapElement variable as well as returning it. A Room becomes a
            // hotel-room element only when its id is in the hotel-room list.
            PointerMapElement GetMapElement(SKBitmap icon)
            {
                mapElement = element.ObjectType switch
                {
                    (short)ObjectType.AlarmSystemInput => new AlarmSystemInputMapPointerElement(element, icon, location, mapCurrentZoomLevel),
                    (short)ObjectType.AlarmSystemOutput => new AlarmSystemOutputMapPointerElement(element, icon, location, mapCurrentZoomLevel),
                    (short)ObjectType.AlarmSystemZone => new AlarmSystemZoneMapPointerElement(element, icon, location, mapCurrentZoomLevel),
                    (short)ObjectType.AccessDoor => new AccessDoorMapPointerElement(element, icon, location, mapCurrentZoomLevel),
                    (short)ObjectType.Room => IsHotelRoom(element.ObjectType, element.ObjectID)
                        ? new HotelRoomMapPointerElement(element, icon, location, mapCurrentZoomLevel)
                        : new PointerMapElement(element, icon, location, mapCurrentZoomLevel, false),
                    (short)ObjectType.AlarmZone => new AlarmZoneMapPointerElement(element, icon, location, mapCurrentZoomLevel),
                    (short)ObjectType.AutomationPoint => new AutomationPointMapPointerElement(element, icon, location, mapCurrentZoomLevel),
                    (short)ObjectType.Terminal => new PointerMapElement(element, icon, location, mapCurrentZoomLevel, false),
                    (short)ObjectType.Camera => new PointerMapElement(element, icon, location, mapCurrentZoomLevel, false),
                    (short)ObjectType.MapObject => new MapObjectMapPointerElement(element, icon, location, mapCurrentZoomLevel),
                    (short)ObjectType.AttendanceZone => new AttendanceZoneCounterMapPointerElement(element, icon, location, mapCurrentZoomLevel),
                    (short)ObjectType.FireProtectionSystemInput => new FireProtectionSystemInputMapPointerElement(element, icon, location, mapCurrentZoomLevel),
                    (short)ObjectType.FireProtectionSystemOutput => new FireProtectionSystemOutputMapPointerElement(element, icon, location, mapCurrentZoomLevel),
                    (short)ObjectType.FireProtectionSystemZone => new FireProtectionSystemZoneMapPointerElement(element, icon, location, mapCurrentZoomLevel),
                    (short)ObjectType.CompositeCommand => new CompositeCommandMapPointerElement(element, icon, location, mapCurrentZoomLevel),
                    (short)ObjectType.FireProtectionSystemVirtualTerminal => new FireProtectionSystemVirtualTerminalMapPointerElement(element, icon, location, mapCurrentZoomLevel, false),
                    _ => throw new ArgumentException("Object type is not supported")
                };

                // Design mode is switched on before the note is attached and before the caller
                // applies the state or redraws.
                if (designMode)
                    mapElement.SetDesignMode();

                if (_notes != null)
                {
                    // A null Tag puts a null string in the key, so it matches only notes stored
                    // with a null tag part. A missing key leaves note null.
                    _notes.TryGetValue((mapElement.ObjectType, mapElement.ObjectId, mapElement.Tag?.ToString()), out var note);
                    // Elements marked as deleted never get a note.
                    if (note != null && !mapElement.Deleted)
                        mapElement.Note = note;
                }

                return mapElement;
            }
        }

        /// <summary>
        /// Builds an area element and fills its polygon from the element's stored geometry. The
        /// state is drawn only when it is asked for and present; otherwise the area subclass keeps
        /// its default look.
        /// </summary>
        public AreaMapElement CreateAreaMapElementFromGeometry(ObjectMapElement element, bool setElementState = false)
        {
            var areaMapElement = CreateAreaMapElement(element);
            areaMapElement.Points = AreaMapElementGeometryParser.GenerateGeometryFromString(element);
            if (setElementState && element.State != null)
                areaMapElement.DrawElementState(element.State);
            return areaMapElement;
        }

        public AreaMapElement CreateAreaMapElementFromMousePosition(ObjectMapElement element, int mouseX, int mouseY)
        {
            var areaMapElement = CreateAreaMapElement(element);
            // Builds a 40 by 40 pixel square whose top-left corner is the mouse position, listed
            // down, right, then up. For example, a mouse at screen (100, 200) gives corners (100,
            // 200), (100, 240), (140, 240) and (140, 200). Each corner is turned into client and
            // then map coordinates.
            areaMapElement.Points = new CoordPointCollection
            {
                _connectedMapControl.ScreenPointToCoordPoint(_connectedMapControl.PointToClient(new System.Drawing.Point(mouseX, mouseY))),
                _connectedMapControl.ScreenPointToCoordPoint(_connectedMapControl.PointToClient(new System.Drawing.Point(mouseX, mouseY + 40))),
                _connectedMapControl.ScreenPointToCoordPoint(_connectedMapControl.PointToClient(new System.Drawing.Point(mouseX + 40, mouseY + 40))),
                _connectedMapControl.ScreenPointToCoordPoint(_connectedMapControl.PointToClient(new System.Drawing.Point(mouseX + 40, mouseY)))
            };
            return areaMapElement;
        }

        private AreaMapElement CreateAreaMapElement(ObjectMapElement element)
        {
            // Only five object types can be areas. Pointer-only types such as AccessDoor throw
            // here.
            AreaMapElement areaMapElement = element.ObjectType switch
            {
                (short)ObjectType.AlarmZone => new AlarmZoneAreaMapElement(element, _colorService),
                (short)ObjectType.AttendanceZone => new AttendanceZoneAreaMapElement(element, _colorService),
                (short)ObjectType.AlarmSystemZone => new AlarmSystemZoneAreaMapElement(element, _colorService),
                (short)ObjectType.FireProtectionSystemZone => new FireProtectionSystemZoneAreaMapElement(element, _colorService),
                (short)ObjectType.MapObject => new ObjectMapAreaMapElement(element, _colorService),
                _ => throw new ArgumentException("Object type is not supported")
            };
            return areaMapElement;
        }

        private SKBitmap GetIcon(short objectType, int objectId)
        {
            return GetIcon(objectType, objectId, null);
        }

        /// <summary>
        /// With a custom type, the seven listed object types ask the cache through its default
        /// overload, and all other types pass -1. If the cache returns null, or there is no custom
        /// type, the default image for the object type is used, with hotel rooms switched to the
        /// MaximaPlusRoom type first.
        /// </summary>
        public SKBitmap GetIcon(short objectType, int objectId, ObjectMapElementCustomType elementCustomType)
        {
            if (elementCustomType != null)
            {
                SKBitmap icon;
                switch (objectType)
                {
                    case (short)ObjectType.AccessDoor:
                    case (short)ObjectType.AlarmZone:
                    case (short)ObjectType.AutomationPoint:
                    case (short)ObjectType.AlarmSystemZone:
                    case (short)ObjectType.AlarmSystemOutput:
                    case (short)ObjectType.AlarmSystemInput:
                    case (short)ObjectType.FireProtectionSystemInput:
                        icon = MapSkImagesCache.Instance.GetImageForCustomType(elementCustomType);
                        if (icon != null)
                            return icon;
                        break;
                    default:
                        icon = MapSkImagesCache.Instance.GetImageForCustomType(elementCustomType, -1);
                        if (icon != null)
                            return icon;
                        break;
                }
            }
            if (IsHotelRoom(objectType, objectId))
                objectType = (short)ObjectType.MaximaPlusRoom;
            return MapSkImagesCache.Instance.GetObjectDefaultImage(objectType);
        }

        private bool IsHotelRoom(short objectType, int objectId)
        {
            if (objectType == (short)ObjectType.Room && _idsOfHotelRooms.Contains(objectId))
                return true;
            return false;
        }

        public void Dispose()
        {
            // The dictionary was passed in by the caller, so clearing it empties it for every
            // other holder too.
            _customTypes.Clear();
            _customTypes = null;
            // The connected control is disposed here along with the creator.
            _connectedMapControl?.Dispose();
        }
    }

}
