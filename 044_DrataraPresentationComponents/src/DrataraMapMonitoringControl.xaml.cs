/*
 * Shows monitored objects as markers on a background image map and keeps each marker's appearance
 * and state in step with data pushed in by the host. FillElements creates the markers, scales
 * their stored coordinates to the current control size and adds each one to both the pointLayer
 * storage and a typed lookup list. The Fill… and Update… methods then find markers by object type
 * code and id and apply door, zone, automation point, hotel room and alarm system states.
 * Right-clicks and double-clicks set the selected marker and raise events. The host answers these
 * by calling one of the ShowContextMenu… methods, and its commands come back through
 * CommandExecute.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using DevExpress.Map;
using DevExpress.Xpf.Map;
using DevExpress.XtraBars;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Components.Helpers;
using Dratara.Presentation.Components.ToolTips;
using Dratara.Racs.Domain.MainModule;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using Dratara.Racs.Domain.MainModule.Helpers;

namespace Dratara.Presentation.Components
{
    public partial class DrataraMapMonitoringControl
    {
        /// <summary>
        /// Forwards a marker's own AppearanceForEventArrivalShouldBeCleared event, with that marker
        /// as sender, so the host can tell which object's highlight to clear.
        /// </summary>
        public event EventHandler<EventArgs> AppearanceForEventArrivalShouldBeCleared;
        /// <summary>
        /// Raised after a right-click on a marker, once _selectedElement already holds that marker.
        /// Its EventArgs carry no data, so handlers read CurrentMapCustomElement or
        /// CurrentMapElement instead.
        /// </summary>
        public event EventHandler<EventArgs> MapElementRightClicked;
        /// <summary>
        /// Carries a command name that comes either from a context menu item chosen in
        /// _contextMenuCreator or from the fixed name "ExecuteDefaultRemoteCommand" on a marker
        /// double-click.
        /// </summary>
        public event EventHandler<MapElementCommandExecuteEventArgs> CommandExecute;

        /// <summary>
        /// Typed mirror of _mapItemStorage.Items, used by every lookup by type code and id.
        /// Elements are added to both collections together in AddItemToMapAndList and cleared from
        /// both in Clear and DisposeView, so the two hold the same markers.
        /// </summary>
        private readonly IList<ObjectMapCustomElement> _allMapElements = new List<ObjectMapCustomElement>();
        /// <summary>
        /// Set only by a right-click in MapControlMouseDown or by a qualifying double-click. It
        /// stays null until then, and Clear does not reset it.
        /// </summary>
        private ObjectMapCustomElement _selectedElement;
        /// <summary>
        /// Item storage that Clear assigns as pointLayer's data source. PointLayerSizeChanged walks
        /// its Items when repositioning markers.
        /// </summary>
        private readonly MapItemStorage _mapItemStorage = new MapItemStorage();

        /// <summary>
        /// Reference map size in pixels. Stored marker X and Y values are divided against it,
        /// through CurrentWidthZoom and CurrentHeightZoom, to place markers at the control's actual
        /// size.
        /// </summary>
        private const double INITIAL_MAP_WIDTH = 1024;
        private const double INITIAL_MAP_HEIGHT = 768;

        /// <summary>
        /// Object type codes compared with ObjectMapCustomElement.ObjectType to pick out which
        /// markers a state list applies to.
        /// </summary>
        private const short OBJECT_TYPE_ACCESS_POINT = 1031;
        private const short OBJECT_TYPE_ACCESS_DOOR = 1042;
        private const short OBJECT_TYPE_ALARM_SYSTEM_SYSTEM = 1064;
        private const short OBJECT_TYPE_ALARM_ZONE = 1069;
        private const short OBJECT_TYPE_AUTOMATION_POINT = 1077;
        private const short OBJECT_TYPE_ALARM_SYSTEM_ZONE = 2116;
        private const short OBJECT_TYPE_ALARM_SYSTEM_INPUT = 2121;
        private const short OBJECT_TYPE_ALARM_SYSTEM_OUTPUT = 2122;

        /// <summary>
        /// Created with the control, so its tooltip texts and item lists can be assigned at any
        /// time, before or after Init.
        /// </summary>
        private readonly ToolTipLocalizationTool _toolTipLocalizationTool = new ToolTipLocalizationTool();

        /// <summary>
        /// Holds the most recently built popup menu. Each ShowContextMenu… call overwrites it.
        /// </summary>
        private PopupMenu _contextMenu;
        /// <summary>
        /// Null until Init runs, so Init must be called before any MenuItem…Text property is
        /// assigned; each of those setters writes straight into this object.
        /// </summary>
        private ContextMenuCreator _contextMenuCreator;

        /// <summary>
        /// Write-only pass-throughs that set context menu captions on _contextMenuCreator. Nothing
        /// here stores the values, so they cannot be read back.
        /// </summary>
        public string MenuItemExecuteRemoteCommandText { set { _contextMenuCreator.MenuItemExecuteRemoteCommandCaption = value; } }
        public string MenuItemExecuteDefaultRemoteCommandText { set { _contextMenuCreator.MenuItemExecuteDefaultRemoteCommandCaption = value; } }
        public string MenuItemShowEventLogText { set { _contextMenuCreator.MenuItemShowEventLogCaption = value; } }
        public string MenuItemShowCctvPreviewText { set { _contextMenuCreator.MenuItemShowCctvPreviewCaption = value; } }
        public string MenuItemChannelPreviewText { set { _contextMenuCreator.MenuItemChannelPreviewCaption = value; } }
        public string MenuItemConfirmAlarmText { set { _contextMenuCreator.MenuItemConfirmAlarmCaption = value; } }
        public string MenuItemShowAlarmsText { set { _contextMenuCreator.MenuItemShowAlarmsCaption = value; } }
        public string MenuItemArmAlarmSystemZoneText { set { _contextMenuCreator.MenuItemArmAlarmSystemZoneCaption = value; } }
        public string MenuItemDisarmAlarmSystemZoneText { set { _contextMenuCreator.MenuItemDisarmAlarmSystemZoneCaption = value; } }
        public string MenuItemClearAlarmSystemZoneAlarmText { set { _contextMenuCreator.MenuItemClearAlarmSystemZoneAlarmText = value; } }
        public string MenuItemBlockAlarmSystemInputText { set { _contextMenuCreator.MenuItemBlockAlarmSystemInputCaption = value; } }
        public string MenuItemUnBlockAlarmSystemInputText { set { _contextMenuCreator.MenuItemUnBlockAlarmSystemInputCaption = value; } }
        public string MenuItemTurnOnAlarmSystemOutputText { set { _contextMenuCreator.MenuItemTurnOnAlarmSystemOutputCaption = value; } }
        public string MenuItemTurnOffAlarmSystemOutputText { set { _contextMenuCreator.MenuItemTurnOffAlarmSystemOutputCaption = value; } }
        /// <summary>
        /// Write-only pass-throughs for the lookup lists and labels that ToolTipFactory uses,
        /// through _toolTipLocalizationTool, when it builds tooltip content for a marker.
        /// </summary>
        public IList<ListItem> DoorOpenStateItems { set { _toolTipLocalizationTool.DoorOpenStateItems = value; } }
        public IList<ListItem> DoorLockModeItems { set { _toolTipLocalizationTool.DoorLockModeItems = value; } }
        public IList<ListItem> AlarmZoneStateItems { set { _toolTipLocalizationTool.AlarmZoneStateItems = value; } }
        public IList<ListItem> AutomationPointStateItems { set { _toolTipLocalizationTool.AutomationPointStateItems = value; } }
        public IList<ListItem> HotelRoomStateItems { set { _toolTipLocalizationTool.HotelRoomStateItems = value; } }
        public string DoorOpenStateText { set { _toolTipLocalizationTool.DoorOpenStateText = value; } }
        public string DoorLockModeText { set { _toolTipLocalizationTool.DoorLockModeText = value; } }
        public string AlarmZoneArmingStateText { set { _toolTipLocalizationTool.AlarmZoneArmingStateText = value; } }
        public string AutomationPointSwitchingStateText { set { _toolTipLocalizationTool.AutomationPointSwitchingStateText = value; } }
        public string HotelRoomStateDoNotDisturbText { set { _toolTipLocalizationTool.HotelRoomStateDoNotDisturbText = value; } }
        public string HotelRoomStateCallAssistanceText { set { _toolTipLocalizationTool.HotelRoomStateCallAssistanceText = value; } }
        public string HotelRoomStateMakeUpRoomText { set { _toolTipLocalizationTool.HotelRoomStateMakeUpRoomText = value; } }
        public string HotelRoomStateCallServiceText { set { _toolTipLocalizationTool.HotelRoomStateCallServiceText = value; } }
        public string HotelRoomStateCheckedInText { set { _toolTipLocalizationTool.HotelRoomStateCheckedInText = value; } }
        public string HotelRoomStateCafeteriaText { set { _toolTipLocalizationTool.HotelRoomStateCafeteriaText = value; } }
        public string HotelRoomStateLuggageText { set { _toolTipLocalizationTool.HotelRoomStateLuggageText = value; } }
        public string AlarmText { set { _toolTipLocalizationTool.AlarmText = value; } }
        public string AlarmSystemZoneArmStateText { set { _toolTipLocalizationTool.AlarmSystemZoneArmStateText = value; } }
        public string AlarmSystemZoneAlarmStateText { set { _toolTipLocalizationTool.AlarmSystemZoneAlarmStateText = value; } }
        public string AlarmSystemZoneAlarmMemoryStateText { set { _toolTipLocalizationTool.AlarmSystemZoneAlarmMemoryStateText = value; } }
        public string AlarmSystemZoneExitTimeStateDescription { set { _toolTipLocalizationTool.AlarmSystemZoneExitTimeStateDescription = value; } }
        public string AlarmSystemInputViolationStateText { set { _toolTipLocalizationTool.AlarmSystemInputViolationStateText = value; } }
        public string AlarmSystemInputTamperStateText { set { _toolTipLocalizationTool.AlarmSystemInputTamperStateText = value; } }
        public string AlarmSystemInputAlarmStateText { set { _toolTipLocalizationTool.AlarmSystemInputAlarmStateText = value; } }
        public string AlarmSystemInputTamperAlarmStateText { set { _toolTipLocalizationTool.AlarmSystemInputTamperAlarmStateText = value; } }
        public string AlarmSystemInputAlarmMemoryStateText { set { _toolTipLocalizationTool.AlarmSystemInputAlarmMemoryStateText = value; } }
        public string AlarmSystemInputTamperMemoryStateText { set { _toolTipLocalizationTool.AlarmSystemInputTamperMemoryStateText = value; } }
        public string AlarmSystemInputBlockStateText { set { _toolTipLocalizationTool.AlarmSystemInputBlockStateText = value; } }
        public string AlarmSystemInputFaultStateText { set { _toolTipLocalizationTool.AlarmSystemInputFaultStateText = value; } }
        public string AlarmSystemOutputActiveStateText { set { _toolTipLocalizationTool.AlarmSystemOutputActiveStateText = value; } }

        /// <summary>
        /// Builds a fresh MapElement2D from the selected marker on every read, passing 1 and 1 as
        /// the scale arguments. Returns null when nothing has been selected yet.
        /// </summary>
        public MapElement2D CurrentMapElement
        {
            get
            {
                if(_selectedElement == null) return null;
                return MapElement2D.FromMapCustomElement(_selectedElement, 1, 1);
            }
        }

        /// <summary>
        /// Returns the selected marker itself rather than a copy built from it, unlike
        /// CurrentMapElement.
        /// </summary>
        public ObjectMapCustomElement CurrentMapCustomElement
        {
            get { return _selectedElement; }
        }

        public DrataraMapMonitoringControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must run before the context menu captions are set or any menu is shown. It creates the
        /// menu builder bound to the given WinForms parent control.
        /// </summary>
        public void Init(System.Windows.Forms.Control parentControl)
        {
            InitContextMenuCreator(parentControl);
        }
        private void InitContextMenuCreator(System.Windows.Forms.Control parentControl)
        {
            _contextMenuCreator = new ContextMenuCreator(parentControl);
            _contextMenuCreator.CommandExecute += ContextMenuCreatorCommandExecute;
        }

        /// <summary>
        /// Passes the builder's own source object through and rebuilds the event args from the
        /// command name alone.
        /// </summary>
        private void ContextMenuCreatorCommandExecute(object source, MapElementCommandExecuteEventArgs e)
        {
            InvokeCommandExecute(source, e.CommandName);
        }

        /// <summary>
        /// Copies the delegate to a local before the null check, so an unsubscribe between the
        /// check and the call cannot leave a null delegate to invoke.
        /// </summary>
        private void InvokeCommandExecute(object source, string commandName)
        {
            EventHandler<MapElementCommandExecuteEventArgs> handler = CommandExecute;
            if (handler != null) handler(source, new MapElementCommandExecuteEventArgs(commandName));
        }
        
        /// <summary>
        /// Uses the map's hit test at the mouse point. Clicks that miss a marker, or use any button
        /// other than the right, leave the selection untouched. A right-click on a custom element
        /// that is not an ObjectMapCustomElement sets _selectedElement to null and raises nothing.
        /// </summary>
        private void MapControlMouseDown(object sender, MouseButtonEventArgs e)
        {
            var hitInfo = MapControl1.CalcHitInfo(e.GetPosition(MapControl1));
            if (!hitInfo.InCustomElement) return;
            if (e.RightButton == MouseButtonState.Pressed)
            {
                _selectedElement = hitInfo.CustomElement as ObjectMapCustomElement;
                if(_selectedElement == null) return;
                InvokeMapElementRightClicked();
            }
        }

        /// <summary>
        /// Rebuilds the tooltip content on every mouse move over an ObjectMapCustomElement, so it
        /// shows the marker's latest state. Moving over empty map leaves the previous content in
        /// place.
        /// </summary>
        private void PointLayerSetToolTipContentOnMouseMove(object sender, MouseEventArgs e)
        {
            var hitInfo = MapControl1.CalcHitInfo(e.GetPosition(MapControl1));
            if (hitInfo.InCustomElement)
            {
                var customElement = hitInfo.CustomElement as ObjectMapCustomElement;
                if (customElement != null)
                {
                    pointLayerToolTip.Content = ToolTipFactory.Create(customElement, _toolTipLocalizationTool);
                }
            }
        }

        /// <summary>
        /// Unlike InvokeCommandExecute, this always reports the control itself as the sender.
        /// </summary>
        private void InvokeMapElementRightClicked()
        {
            var handler = MapElementRightClicked;
            if (handler != null)
            {
                handler(this, new EventArgs());
            }
        }

        /// <summary>
        /// Makes the map's initial size follow the control's current size, which ScreenToGeoPoint
        /// then relies on when converting marker positions.
        /// </summary>
        private void MapControlSizeChanged(object sender, SizeChangedEventArgs e)
        {
            pointLayer.Map.InitialMapSize = new Size(e.NewSize.Width, e.NewSize.Height);
        }

        /// <summary>
        /// Keeps every marker at the same relative spot on the background when the layer is
        /// resized. Each marker's screen point is scaled by the size ratio, then its geo Location
        /// is recomputed from that point.
        /// </summary>
        private void PointLayerSizeChanged(object sender, SizeChangedEventArgs e)
        {
            foreach (var mapCustomElement in _mapItemStorage.Items.Cast<MapCustomElement>())
            {
                var screenLocation = GetNewLocationForLayerSizeChange(mapCustomElement, e);
                SetMapElementScreenLocation(mapCustomElement, screenLocation);
            }
        }
        
        /// <summary>
        /// Scales each axis separately. For example, going from 800×600 to 1200×900 gives
        /// multipliers of 1.5 and 1.5, so a marker at (100, 200) moves to (150, 300).
        /// </summary>
        private Point GetNewLocationForLayerSizeChange(MapCustomElement mapElement, SizeChangedEventArgs e)
        {
            Size oldSize = e.PreviousSize;
            Size newSize = e.NewSize;
            double horizontalMultiplier = newSize.Width / oldSize.Width;
            double verticalMultiploer = newSize.Height / oldSize.Height;
            Point screenLocation = mapElement.GetScreenLocation();
            screenLocation.X = screenLocation.X * horizontalMultiplier;
            screenLocation.Y = screenLocation.Y * verticalMultiploer;
            return screenLocation;
        }
        
        /// <summary>
        /// Sets both the screen point and the geographic Location, so the two stay consistent.
        /// Location is converted through pointLayer at its current size.
        /// </summary>
        private void SetMapElementScreenLocation(MapCustomElement mapElement, Point screenLocation)
        {
            mapElement.SetScreenLocation(screenLocation);
            mapElement.Location = pointLayer.ScreenToGeoPoint(screenLocation);
        }

        /// <summary>
        /// Handler attached to each marker in CreateMapElementWithProperLocationAndHandlers. It
        /// relays the marker's request to the control's own event.
        /// </summary>
        private void MapCustomElementOnAppearanceForEventArrivalShouldBeCleared(object sender, EventArgs eventArgs)
        {
            ForwardToAppearanceForEventArrivalShouldBeClearedEvent(sender, eventArgs);
        }

        private void ForwardToAppearanceForEventArrivalShouldBeClearedEvent(object sender, EventArgs eventArgs)
        {
            var handler = AppearanceForEventArrivalShouldBeCleared;
            if (handler != null)
            {
                handler(sender, eventArgs);
            }
        }
        
        /// <summary>
        /// Marks every left-button press on an ObjectMapCustomElement as handled, so it does not
        /// bubble further. Only a double-click on a marker whose type is not
        /// OBJECT_TYPE_ALARM_SYSTEM_SYSTEM changes the selection and raises CommandExecute. A
        /// single click changes nothing.
        /// </summary>
        private void MapCustomElementMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            var customElement = sender as ObjectMapCustomElement;
            if (customElement != null)
            {
                if (e.ClickCount == 2 && customElement.ObjectType != OBJECT_TYPE_ALARM_SYSTEM_SYSTEM)
                {
                    _selectedElement = customElement;
                    InvokeCommandExecute(this, "ExecuteDefaultRemoteCommand");
                }
                e.Handled = true;
            }
        }
        
        /// <summary>
        /// Precondition: _selectedElement must be set, by a right-click or double-click, because
        /// its IsAlarmSet is read to build the menu. A null menu from the builder shows nothing.
        /// </summary>
        public void ShowCommonContextMenu(bool shouldShowCctvPreviewContextMenuElement,
                                          bool shouldEnableRemoteCommandContextMenuElement)
        {
            _contextMenu = _contextMenuCreator.CreateCommonMenu(_selectedElement.IsAlarmSet,
                                                                shouldShowCctvPreviewContextMenuElement,
                                                                shouldEnableRemoteCommandContextMenuElement);
            if (_contextMenu != null) ShowContextMenu(_contextMenu);
        }

        /// <summary>
        /// Access door menu. The confirm alarm item's visibility and enabled state are decided by
        /// the caller and passed in, not read from the selection.
        /// </summary>
        public void ShowContextMenuForAccessDoor(bool shouldShowCctvPreviewContextMenuElement, bool shouldEnableRemoteCommandContextMenuElement,
            VisibleAndEnableState visibleAndEnableStateForConfirmAlarmContextMenuElement)
        {
            _contextMenu = _contextMenuCreator.CreateMenuForAccessDoor(
                shouldShowCctvPreviewContextMenuElement,
                shouldEnableRemoteCommandContextMenuElement,
                visibleAndEnableStateForConfirmAlarmContextMenuElement);
            if (_contextMenu != null) ShowContextMenu(_contextMenu);
        }

        public void ShowContextMenuForCctvChannel()
        {
            _contextMenu = _contextMenuCreator.CreateMenuForCctvChannel();
            if (_contextMenu != null) ShowContextMenu(_contextMenu);
        }

        /// <summary>
        /// Unlike the common menu, the alarm system zone, input and output variants take the marker
        /// explicitly rather than reading _selectedElement.
        /// </summary>
        public void ShowContextMenuForAlarmSystemZone(ObjectMapCustomElement customElement, 
            bool shouldShowCctvPreviewContextMenuElement)
        {
            _contextMenu = _contextMenuCreator.CreateMenuForAlarmSystemZone(customElement, 
                shouldShowCctvPreviewContextMenuElement);
            if (_contextMenu != null) ShowContextMenu(_contextMenu);
        }

        public void ShowContextMenuForAlarmSystemInput(ObjectMapCustomElement customElement, 
            bool shouldShowCctvPreviewContextMenuElement)
        {
            _contextMenu = _contextMenuCreator.CreateMenuForAlarmSystemInput(customElement, 
                shouldShowCctvPreviewContextMenuElement);
            if (_contextMenu != null) ShowContextMenu(_contextMenu);
        }

        public void ShowContextMenuForAlarmSystemOutput(ObjectMapCustomElement customElement)
        {
            _contextMenu = _contextMenuCreator.CreateMenuForAlarmSystemOutput(customElement);
            if (_contextMenu != null) ShowContextMenu(_contextMenu);
        }

        /// <summary>
        /// Control.MousePosition is in screen device pixels. TransformFromDevice converts it to
        /// device-independent units before it is cut to integers for the popup. For example, at
        /// 150% scaling, device point (300, 150) becomes (200, 100). The control must be attached
        /// to a PresentationSource, because FromVisual returns null otherwise.
        /// </summary>
        private void ShowContextMenu(PopupMenu contextMenu)
        {
            var transform = PresentationSource.FromVisual(this).CompositionTarget.TransformFromDevice;
            var mouse = transform.Transform(new Point(System.Windows.Forms.Control.MousePosition.X,
                                                       System.Windows.Forms.Control.MousePosition.Y));
            contextMenu.ShowPopup(new System.Drawing.Point((int)mouse.X, (int)mouse.Y));
        }

        /// <summary>
        /// Highlights the first marker whose type code and id both match; when there is no match it
        /// does nothing. The other appearance methods below look markers up the same way.
        /// </summary>
        public void SetMapElementAppearanceForArrivedEvent(short objectType, int objectId)
        {
            var mapElement = _allMapElements.FirstOrDefault(mapElement => mapElement.ObjectType == objectType &&
                                                                          mapElement.ObjectId == objectId);
            if(mapElement!=null) mapElement.SetAppearanceForEventArrival();
        }

        /// <summary>
        /// Undoes SetMapElementAppearanceForArrivedEvent for the first matching marker; it does
        /// nothing when no marker matches.
        /// </summary>
        public void ClearAppearanceWhichWasSetForArrivedEvent(short objectType, int objectId)
        {
            var mapElement = _allMapElements.FirstOrDefault(mapElement => mapElement.ObjectType == objectType && 
                                                                          mapElement.ObjectId == objectId);
            if (mapElement != null) mapElement.ClearAppearanceWhichWasSetForEventArrival();
        }
        
        /// <summary>
        /// Alarm appearance is set and cleared separately from the event-arrival appearance,
        /// through its own pair of methods.
        /// </summary>
        public void SetMapElementAppearanceForAlarm(short objectType, int objectId)
        {
            var mapElement = _allMapElements.FirstOrDefault(mapElement => mapElement.ObjectType == objectType &&
                                                                          mapElement.ObjectId == objectId);
            if (mapElement != null) mapElement.SetAppearanceForAlarm();
        }

        public void RemoveAppearanceWhichWasSetForAlarm(short objectType, int objectId)
        {
            var mapElement = _allMapElements.FirstOrDefault(mapElement => mapElement.ObjectType == objectType &&
                                                                          mapElement.ObjectId == objectId);
            if (mapElement != null) mapElement.ClearAppearanceWhichWasSetForAlarm();
        }

        /// <summary>
        /// An empty array gives a plain white background instead of an image. Any non-empty array
        /// is decoded as an image by ImageHelper.
        /// </summary>
        public void SetImageMap(byte[] imageData)
        {
            if (imageData.Length > 0)
                MapControl1.Background = new ImageBrush(ImageHelper.GetImageFromByteArray(imageData));
            else
                MapControl1.Background = new SolidColorBrush(Colors.White);
        }
        
        /// <summary>
        /// Adds markers to what is already there and never removes any, so calling Clear first
        /// avoids duplicate markers.
        /// </summary>
        public void FillElements(IList<MapElement2D> mapElement2Ds)
        {
            foreach (var mapElement2D in mapElement2Ds)
            {
                var newMapElement = CreateMapElementWithProperLocationAndHandlers(mapElement2D);
                AddItemToMapAndList(newMapElement);
            }
        }
        
        /// <summary>
        /// The factory chooses the concrete marker class from the object type, and the state
        /// methods below depend on that choice through their casts and OfType filters.
        /// </summary>
        private ObjectMapCustomElement CreateMapElementWithProperLocationAndHandlers(MapElement2D mapElement2D)
        {
            var mapCustomElement = ObjectMapCustomElementFactory.CreateFromMapElement2DByObjectType(mapElement2D);
            // Stored coordinates are relative to INITIAL_MAP_WIDTH × INITIAL_MAP_HEIGHT. With
            // MapControl1 at 2048 × 1536 both zooms are 2.0, so a stored (100, 50) is placed at
            // (200, 100). This depends on MapControl1 already having its actual size.
            var screenLocation = new Point(mapElement2D.X*CurrentWidthZoom, mapElement2D.Y*CurrentHeightZoom);
            SetMapElementScreenLocation(mapCustomElement, screenLocation);
            mapCustomElement.AppearanceForEventArrivalShouldBeCleared += 
                MapCustomElementOnAppearanceForEventArrivalShouldBeCleared;
            mapCustomElement.MouseLeftButtonDown += MapCustomElementMouseLeftButtonDown;
            return mapCustomElement;
        }

        /// <summary>
        /// The only place markers are added; it keeps the storage and the typed list in the same
        /// order and with the same members.
        /// </summary>
        private void AddItemToMapAndList(ObjectMapCustomElement mapElement)
        {
            _mapItemStorage.Items.Add(mapElement);
            _allMapElements.Add(mapElement);
        }

        /// <summary>
        /// Empties both collections and then reassigns the storage as pointLayer's data source. The
        /// selection and the background image are left as they are.
        /// </summary>
        public void Clear()
        {
            _allMapElements.Clear();
            _mapItemStorage.Items.Clear();
            pointLayer.Data = _mapItemStorage;
        }

        /// <summary>
        /// Walks the door markers and applies a matching state to each one. Markers with no state
        /// in the list keep their current state. If the list holds two states for the same DoorID,
        /// only the first is used.
        /// </summary>
        public void FillDoorStates(IList<AccessDoorState> doorStates)
        {
            foreach(var doorMapElement in GetDoorMapCustomElements())
            {
                var doorState = doorStates.FirstOrDefault(ds => ds.DoorID == doorMapElement.ObjectId);
                if (doorState != null)
                {
                    doorMapElement.SetWholeState(doorState);
                }
            }
        }

        /// <summary>
        /// Cast throws InvalidCastException while iterating if any marker with the door type code
        /// is not a DoorMapCustomElement. The Update… methods use "as" and skip such markers
        /// instead.
        /// </summary>
        private IEnumerable<DoorMapCustomElement> GetDoorMapCustomElements()
        {
            return _allMapElements.Where(mapElement => mapElement.ObjectType == OBJECT_TYPE_ACCESS_DOOR)
                                  .Cast<DoorMapCustomElement>();
        }

        /// <summary>
        /// Same marker-driven lookup as FillDoorStates. The numeric ArmingState is cast to
        /// AlarmZoneArmingState, and the enum cast itself accepts any number.
        /// </summary>
        public void FillAlarmZoneStates(IList<AlarmZoneState> alarmZoneStates)
        {
            foreach(var alarmZoneMapElement in GetAlarmZoneMapCustomElements())
            {
                var alarmZoneState = alarmZoneStates.FirstOrDefault(als => als.AlarmZoneID == alarmZoneMapElement.ObjectId);
                if (alarmZoneState != null)
                {
                    alarmZoneMapElement.SetAlarmZoneState((AlarmZoneArmingState)alarmZoneState.ArmingState);
                }
            }
        }

        /// <summary>
        /// Alarm zones and automation points share the SingleStateMapCustomElement type and are
        /// told apart only by their type code.
        /// </summary>
        private IEnumerable<SingleStateMapCustomElement> GetAlarmZoneMapCustomElements()
        {
            return _allMapElements.Where(mapElement => mapElement.ObjectType == OBJECT_TYPE_ALARM_ZONE)
                                  .Cast<SingleStateMapCustomElement>();
        }
        
        /// <summary>
        /// Applies each automation point's SwitchingState, cast to AutomationPointSwitchingState,
        /// to the markers that carry the automation point type code.
        /// </summary>
        public void FillAutomationPointStates(IList<AutomationPointState> automationPointStates)
        {
            foreach (var automationPointMapElement in GetAutomationPointMapCustomElements())
            {
                var automationPointState =
                    automationPointStates.FirstOrDefault(als => als.AutomationPointID == automationPointMapElement.ObjectId);
                if (automationPointState != null)
                {
                    automationPointMapElement.SetAutomationPointState((AutomationPointSwitchingState) automationPointState.SwitchingState);
                }
            }
        }
        
        private IEnumerable<SingleStateMapCustomElement> GetAutomationPointMapCustomElements()
        {
            return _allMapElements.Where(mapElement => mapElement.ObjectType == OBJECT_TYPE_AUTOMATION_POINT)
                                  .Cast<SingleStateMapCustomElement>();
        }

        /// <summary>
        /// Matches hotel room states to markers by AccessPointID against the marker's ObjectId.
        /// </summary>
        public void FillHotelRoomStates(IList<HotelRoomState> hotelRoomStates)
        {
            foreach(var hotelRoomMapElement in GetHotelRoomMapCustomElements())
            {
                var hotelRoomState = hotelRoomStates.FirstOrDefault(hrs => hrs.AccessPointID == hotelRoomMapElement.ObjectId);
                if(hotelRoomState!=null)
                {
                    hotelRoomMapElement.SetWholeState(hotelRoomState);
                }
            }
        }
        
        /// <summary>
        /// Selects hotel room markers by runtime class alone, with no type code check, whereas
        /// UpdateHotelRoomStates also requires OBJECT_TYPE_ACCESS_POINT.
        /// </summary>
        private IEnumerable<HotelRoomMapCustomElement> GetHotelRoomMapCustomElements()
        {
            return _allMapElements.OfType<HotelRoomMapCustomElement>();
        }

        /// <summary>
        /// Splits the mixed list by runtime type, and each non-empty group goes to its own
        /// marker-driven fill. Objects of any other AlarmSystemObject subtype are ignored.
        /// </summary>
        public void FillAlarmSystemObjects(IList<AlarmSystemObject> alarmSystemObjects)
        {
            List<AlarmSystemZone> alarmSystemZones = alarmSystemObjects.OfType<AlarmSystemZone>().ToList();
            List<AlarmSystemInput> alarmSystemInputs = alarmSystemObjects.OfType<AlarmSystemInput>().ToList();
            List<AlarmSystemOutput> alarmSystemOutputs = alarmSystemObjects.OfType<AlarmSystemOutput>().ToList();

            // Skipping empty groups avoids walking the markers when there is nothing to match
            // against them.
            if(alarmSystemZones.Any()) FillAlarmSystemZones(alarmSystemZones);
            if(alarmSystemInputs.Any()) FillAlarmSystemInputs(alarmSystemInputs);
            if(alarmSystemOutputs.Any()) FillAlarmSystemOutputs(alarmSystemOutputs);
        }

        private void FillAlarmSystemZones(IList<AlarmSystemZone> alarmSystemZones)
        {
            foreach (var alarmSystemZoneMapElement in GetAlarmSystemZoneMapCustomElement())
            {
                var alarmSystemZone = alarmSystemZones.FirstOrDefault(zone => zone.ID == alarmSystemZoneMapElement.ObjectId);
                if (alarmSystemZone != null)
                {
                    alarmSystemZoneMapElement.SetAllStates(alarmSystemZone);
                }
            }
        }

        private void FillAlarmSystemInputs(IList<AlarmSystemInput> alarmSystemInputs)
        {
            foreach (var alarmSystemInputMapElement in GetAlarmSystemInputMapCustomElement())
            {
                var alarmSystemzone = alarmSystemInputs.FirstOrDefault(zone => zone.ID == alarmSystemInputMapElement.ObjectId);
                if (alarmSystemzone != null)
                {
                    alarmSystemInputMapElement.SetAllStates(alarmSystemzone);
                }
            }
        }

        private void FillAlarmSystemOutputs(IList<AlarmSystemOutput> alarmSystemOutputs)
        {
            foreach (var alarmSystemOutputMapElement in GetAlarmSystemOutputMapCustomElement())
            {
                var alarmSystemOutput = alarmSystemOutputs.FirstOrDefault(zone => zone.ID == alarmSystemOutputMapElement.ObjectId);
                if (alarmSystemOutput != null)
                {
                    alarmSystemOutputMapElement.SetAllStates(alarmSystemOutput);
                }
            }
        }

        private IEnumerable<AlarmSystemZoneMapCustomElement> GetAlarmSystemZoneMapCustomElement()
        {
            return _allMapElements.OfType<AlarmSystemZoneMapCustomElement>();
        }

        private IEnumerable<AlarmSystemInputMapCustomElement> GetAlarmSystemInputMapCustomElement()
        {
            return _allMapElements.OfType<AlarmSystemInputMapCustomElement>();
        }

        private IEnumerable<AlarmSystemOutputMapCustomElement> GetAlarmSystemOutputMapCustomElement()
        {
            return _allMapElements.OfType<AlarmSystemOutputMapCustomElement>();
        }

        /// <summary>
        /// State-driven, unlike FillDoorStates: it loops over the incoming states and finds only
        /// the first marker for each. If two states share a DoorID, the later one wins. If two
        /// markers share the id, only the first is updated.
        /// </summary>
        public void UpdateDoorStates(IList<AccessDoorState> doorStates)
        {
            foreach(var doorState in doorStates)
            {
                var mapElement = _allMapElements.FirstOrDefault(mapElement => mapElement.ObjectId == doorState.DoorID &&
                                                                              mapElement.ObjectType == 
                                                                              OBJECT_TYPE_ACCESS_DOOR);
                // A marker with the door type code that is not a DoorMapCustomElement is skipped
                // silently here.
                var doorMapElement = mapElement as DoorMapCustomElement;
                if (doorMapElement != null)
                {
                    doorMapElement.SetWholeState(doorState);
                }
            }
        }
        
        /// <summary>
        /// Same state-driven pattern as UpdateDoorStates, keyed by AlarmZoneID and the alarm zone
        /// type code.
        /// </summary>
        public void UpdateAlarmZoneStates(IList<AlarmZoneState> alarmZoneStates)
        {
            foreach(var alarmZoneState in alarmZoneStates)
            {
                var mapElement = _allMapElements.FirstOrDefault(mapElement => 
                    mapElement.ObjectId == alarmZoneState.AlarmZoneID && mapElement.ObjectType == OBJECT_TYPE_ALARM_ZONE);
                var alarmZoneMapElement = mapElement as SingleStateMapCustomElement;
                if(alarmZoneMapElement != null)
                {
                    alarmZoneMapElement.SetAlarmZoneState((AlarmZoneArmingState) alarmZoneState.ArmingState);
                }
            }
        }
        
        public void UpdateAutomationPointStates(IList<AutomationPointState> automationPointStates)
        {
            foreach (var automationPointState in automationPointStates)
            {
                var mapElement = _allMapElements.FirstOrDefault(mapElement => 
                    mapElement.ObjectId == automationPointState.AutomationPointID && 
                    mapElement.ObjectType == OBJECT_TYPE_AUTOMATION_POINT);
                var automationPointMapElement = mapElement as SingleStateMapCustomElement;
                if (automationPointMapElement != null)
                {
                    automationPointMapElement.SetAutomationPointState((AutomationPointSwitchingState) automationPointState.SwitchingState);
                }
            }
        }

        /// <summary>
        /// Requires both the access point type code and a HotelRoomMapCustomElement instance before
        /// it applies a state.
        /// </summary>
        public void UpdateHotelRoomStates(IList<HotelRoomState> hotelRoomStates)
        {
            foreach(var hotelRoomState in hotelRoomStates)
            {
                var mapElement = _allMapElements.FirstOrDefault(mapElement =>
                    mapElement.ObjectId == hotelRoomState.AccessPointID && mapElement.ObjectType == 
                    OBJECT_TYPE_ACCESS_POINT);
                var hotelRoomMapElement = mapElement as HotelRoomMapCustomElement;
                if(hotelRoomMapElement!=null)
                {
                    hotelRoomMapElement.SetWholeState(hotelRoomState);
                }
            }
        }
        
        /// <summary>
        /// Unlike FillAlarmSystemObjects, it calls all three updaters even when a group is empty;
        /// an empty group just loops zero times.
        /// </summary>
        public void UpdateAlarmSystemObjectStates(IList<AlarmSystemObject> alarmSystemObjectStates)
        {
            List<AlarmSystemZone> alarmSystemZones = alarmSystemObjectStates.OfType<AlarmSystemZone>().ToList();
            List<AlarmSystemInput> alarmSystemInputs = alarmSystemObjectStates.OfType<AlarmSystemInput>().ToList();
            List<AlarmSystemOutput> alarmSystemOutputs = alarmSystemObjectStates.OfType<AlarmSystemOutput>().ToList();

            // Each updater matches by ID plus its own type code, then checks the concrete marker
            // class.
            UpdateAlarmSystemZoneStates(alarmSystemZones);
            UpdateAlarmSystemInputStates(alarmSystemInputs);
            UpdateAlarmSystemOutputStates(alarmSystemOutputs);
        }

        private void UpdateAlarmSystemZoneStates(List<AlarmSystemZone> alarmSystemZones)
        {
            foreach (var alarmSystemZone in alarmSystemZones)
            {
                var mapElement = _allMapElements.FirstOrDefault(mapElement =>
                    mapElement.ObjectId == alarmSystemZone.ID && mapElement.ObjectType ==
                    OBJECT_TYPE_ALARM_SYSTEM_ZONE);
                var alarmSystemZoneMapElement = mapElement as AlarmSystemZoneMapCustomElement;
                if (alarmSystemZoneMapElement != null)
                {
                    alarmSystemZoneMapElement.SetAllStates(alarmSystemZone);
                }
            }
        }

        private void UpdateAlarmSystemInputStates(List<AlarmSystemInput> alarmSystemInputs)
        {
            foreach (var alarmSystemInput in alarmSystemInputs)
            {
                var mapElement = _allMapElements.FirstOrDefault(mapElement =>
                    mapElement.ObjectId == alarmSystemInput.ID && mapElement.ObjectType ==
                    OBJECT_TYPE_ALARM_SYSTEM_INPUT);
                var alarmSystemInputMapElement = mapElement as AlarmSystemInputMapCustomElement;
                if (alarmSystemInputMapElement != null)
                {
                    alarmSystemInputMapElement.SetAllStates(alarmSystemInput);
                }
            }
        }

        private void UpdateAlarmSystemOutputStates(List<AlarmSystemOutput> alarmSystemOutputs)
        {
            foreach (var alarmSystemOutput in alarmSystemOutputs)
            {
                var mapElement = _allMapElements.FirstOrDefault(mapElement =>
                    mapElement.ObjectId == alarmSystemOutput.ID && mapElement.ObjectType ==
                    OBJECT_TYPE_ALARM_SYSTEM_OUTPUT);
                var alarmSystemOutputMapElement = mapElement as AlarmSystemOutputMapCustomElement;
                if (alarmSystemOutputMapElement != null)
                {
                    alarmSystemOutputMapElement.SetAllStates(alarmSystemOutput);
                }
            }
        }

        /// <summary>
        /// Looks up by the alarm's own ObjectType and ObjectID, so an alarm for a non-door object
        /// finds a marker that fails the cast, and nothing is stored.
        /// </summary>
        public void SetLastNotConfirmedAlarmForDoor(Alarm alarm)
        {
            var mapElement =
                _allMapElements.FirstOrDefault(
                    mapElement =>
                        mapElement.ObjectType == alarm.ObjectType && mapElement.ObjectId == alarm.ObjectID);
            var doorMapCustomElement = mapElement as DoorMapCustomElement;
            if (doorMapCustomElement != null)
            {
                doorMapCustomElement.SetLastNotConfirmedAlarm(alarm);
            }
        }

        /// <summary>
        /// Clears the stored alarm by passing null to SetLastNotConfirmedAlarm.
        /// </summary>
        public void ClearLastNotConfirmedAlarmForDoor(Alarm alarm)
        {
            var mapElement =
                _allMapElements.FirstOrDefault(
                    mapElement =>
                        mapElement.ObjectType == alarm.ObjectType && mapElement.ObjectId == alarm.ObjectID);
            var doorMapCustomElement = mapElement as DoorMapCustomElement;
            if (doorMapCustomElement != null)
            {
                doorMapCustomElement.SetLastNotConfirmedAlarm(null);
            }
        }

        /// <summary>
        /// Returns null both when no door marker has this id and when the marker holds no alarm.
        /// </summary>
        public Alarm GetLastNotConfirmedAlarmForDoor(int doorId)
        {
            var mapElement =
                _allMapElements.FirstOrDefault(
                    mapElement =>
                        mapElement.ObjectType == OBJECT_TYPE_ACCESS_DOOR && mapElement.ObjectId == doorId);
            var doorMapCustomElement = mapElement as DoorMapCustomElement;
            if (doorMapCustomElement != null)
            {
                return doorMapCustomElement.GetLastNotConfirmedAlarm();
            }
            return null;
        }

        #region Mapelementok skalásához

        /// <summary>
        /// The default is 1.0. Every assignment passes through OnCoerceScaleXValue before the
        /// change callback runs.
        /// </summary>
        public static readonly DependencyProperty ScaleXValueProperty = DependencyProperty.Register("ScaleXValue",
            typeof(double),
            typeof(DrataraMapMonitoringControl),
            new UIPropertyMetadata(1.0, OnScaleXValueChanged, OnCoerceScaleXValue));

        /// <summary>
        /// Static bridge required by the dependency property system. It routes to the overridable
        /// instance method when the object is this control and otherwise returns the value
        /// unchanged.
        /// </summary>
        private static object OnCoerceScaleXValue(DependencyObject o, object value)
        {
            var mapPanelControl = o as DrataraMapMonitoringControl;
            if (mapPanelControl != null)
                return mapPanelControl.OnCoerceScaleXValue((double)value);
            else
                return value;
        }

        private static void OnScaleXValueChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
        {
            var mapPanelControl = o as DrataraMapMonitoringControl;
            if (mapPanelControl != null)
                mapPanelControl.OnScaleXValueChanged((double)e.OldValue, (double)e.NewValue);
        }

        /// <summary>
        /// NaN becomes 1.0, and anything below 0.1 is raised to 0.1. For example, 0.05 is stored as
        /// 0.1, while 2.5 is kept as it is.
        /// </summary>
        protected virtual double OnCoerceScaleXValue(double value)
        {
            double dynScale = value;
            if (double.IsNaN(dynScale)) return 1.0f;
            dynScale = Math.Max(0.1, dynScale);

            return dynScale;
        }

        /// <summary>
        /// Change hook called with the coerced old and new values, open for subclasses to override.
        /// </summary>
        protected virtual void OnScaleXValueChanged(double oldValue, double newValue)
        {
        }

        public double ScaleXValue
        {
            get
            {
                return (double)GetValue(ScaleXValueProperty);
            }
            set
            {
                SetValue(ScaleXValueProperty, value);
            }
        }

        /// <summary>
        /// Vertical counterpart of ScaleXValueProperty, with the same default and the same coercion
        /// rules.
        /// </summary>
        public static readonly DependencyProperty ScaleYValueProperty = DependencyProperty.Register("ScaleYValue",
            typeof(double),
            typeof(DrataraMapMonitoringControl),
            new UIPropertyMetadata(1.0, OnScaleYValueChanged, OnCoerceScaleYValue));

        private static object OnCoerceScaleYValue(DependencyObject o, object value)
        {
            var mapPanelControl = o as DrataraMapMonitoringControl;
            if (mapPanelControl != null)
                return mapPanelControl.OnCoerceScaleYValue((double)value);
            else
                return value;
        }

        private static void OnScaleYValueChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
        {
            var mapPanelControl = o as DrataraMapMonitoringControl;
            if (mapPanelControl != null)
                mapPanelControl.OnScaleYValueChanged((double)e.OldValue, (double)e.NewValue);
        }

        /// <summary>
        /// NaN becomes 1.0, and values under 0.1 are clamped to 0.1, as for the X scale.
        /// </summary>
        protected virtual double OnCoerceScaleYValue(double value)
        {
            var dynScale = value;
            if (double.IsNaN(dynScale)) return 1.0f;
            dynScale = Math.Max(0.1, dynScale);

            return dynScale;
        }

        protected virtual void OnScaleYValueChanged(double oldValue, double newValue)
        {
        }

        public double ScaleYValue
        {
            get
            {
                return (double)GetValue(ScaleYValueProperty);
            }
            set
            {
                SetValue(ScaleYValueProperty, value);
            }
        }

        /// <summary>
        /// Ratio of the map control's actual size to the reference size. It is 1.0 when the control
        /// is exactly 1024 × 768.
        /// </summary>
        private double CurrentWidthZoom { get { return MapControl1.ActualWidth/ INITIAL_MAP_WIDTH;} }
        private double CurrentHeightZoom { get { return MapControl1.ActualHeight / INITIAL_MAP_HEIGHT; } }

        private void MainGrid_SizeChanged(object sender, EventArgs e)
        {
            CalculateScale();
        }

        /// <summary>
        /// Derives the scale from the whole control's size relative to a fixed 1018 × 791. For
        /// example, 2036 × 395.5 gives an X scale of 2.0 and a Y scale of 0.5.
        /// </summary>
        private void CalculateScale()
        {
            Size sz = new Size(1018, 791); //expectedsize
            double newX = this.ActualWidth / sz.Width;
            double newY = this.ActualHeight / sz.Height;
            // Coerces through the static bridge using MapMonitoringControl. Assigning the property
            // then coerces once more through the registered callback.
            ScaleXValue = (double)DrataraMapMonitoringControl.OnCoerceScaleXValue(MapMonitoringControl, newX);
            ScaleYValue = (double)DrataraMapMonitoringControl.OnCoerceScaleYValue(MapMonitoringControl, newY);
        }
        #endregion

        /// <summary>
        /// Detaches the size and mouse-move handlers from pointLayer, MapControl1 and MainGrid,
        /// then empties both marker collections.
        /// </summary>
        public void DisposeView()
        {
            pointLayer.SizeChanged -= PointLayerSizeChanged;
            pointLayer.MouseMove -= PointLayerSetToolTipContentOnMouseMove;
            MapControl1.SizeChanged -= MapControlSizeChanged;
            MainGrid.SizeChanged -= MainGrid_SizeChanged;
            _allMapElements.Clear();
            _mapItemStorage.Items.Clear();
        }
    }
}
