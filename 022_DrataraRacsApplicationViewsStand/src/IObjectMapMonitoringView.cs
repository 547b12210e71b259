/*
 * Sets out what a map-monitoring screen must offer the code that drives it. Maps, map elements,
 * notes and live object states are pushed in through the Fill and Update methods, and alarms,
 * notes and per-element context menus are shown on request. Selection, viewport and mini-map
 * choice are read back through getters such as SelectedMapElement, MapCenterPoint and ZoomLevel.
 * User actions travel the other way, to the IObjectMapMonitoringViewEvents object held in
 * EventsHandler.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DevExpress.Map;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Helpers;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Besides its own members it takes in the view, command-source and both localizable-element
    /// contracts. The tooltip contract also arrives through
    /// IObjectMapMonitoringViewLocalizableElements, which extends it, so naming it here adds no
    /// members.
    /// </summary>
    public interface IObjectMapMonitoringView : IView, ICommandSource,
        IObjectMapMonitoringViewLocalizableElements,IObjectMapMonitoringViewToolTipsLocalizableElements
    {
        /// <summary>
        /// Receives the user actions listed in IObjectMapMonitoringViewEvents; it has a setter, so
        /// the handler is assigned from outside the view.
        /// </summary>
        IObjectMapMonitoringViewEvents EventsHandler { get; set; }
        /// <summary>
        /// Typed as the general IListView, so members specific to IObjectMapNoteListView are
        /// reached only through a cast.
        /// </summary>
        IListView ObjectMapNoteListView { get; }
        /// <summary>
        /// Takes a list of key/flag pairs rather than a dictionary, so nothing in the signature
        /// stops the same int key from appearing twice.
        /// </summary>
        void FillRacsCommandState(IList<KeyValuePair<int, bool>> racsCommandStates);
        void FillMaps(IList<ObjectMap> objectMaps);
        /// <summary>
        /// Custom types are looked up by int, and notes by an (ObjectCode, ObjectId, Tag) tuple;
        /// MarkElementsAsDeletedIfNecessary takes the same short, int and string triple. Both
        /// lookups are ConcurrentDictionary instances, which allow reads and writes from several
        /// threads.
        /// </summary>
        void FillMapElements(IList<ObjectMapElement> objectMapElements,ConcurrentDictionary<int, ObjectMapElementCustomType> customTypes,ConcurrentDictionary<(short ObjectCode, int ObjectId, string Tag), ObjectMapNote> objectMapNotes, MapBackgroundType mapBackgroundType,IList<int> idsOfHotelRooms);
        void InitializeBackingLayer(MapBackingLayerData backingLayerData);
        void FillMonitoringObjectFilters();
        /// <summary>
        /// The selected state is a byte, the same type GetSelectedMiniMapVisibilityState returns,
        /// so a value read from the view can be passed back here.
        /// </summary>
        void FillMiniMapVisibilityStates(IList<ListItem> visibilityStates, byte selectedMiniMapVisibilityState);
        void ClearSelectedMap();
        void ResetVisibleElementsFilter();
        void ClearVisibleElementsFilter();
        void EnableElementsFilter(bool enable);
        void ShowOverlayForm(int startupDelay);
        void CloseOverlayForm();
        /// <summary>
        /// Sets the viewport in one call, while the current position is read back in parts through
        /// MapCenterPoint and ZoomLevel.
        /// </summary>
        void SetMapViewport(ObjectMapViewPortData viewPortData);
        void SetSelectedRowId(int id);
        /// <summary>
        /// Each Update method takes a list of state objects for one object kind; security-system
        /// states come typed as the ISecuritySystemObject interface rather than a concrete class.
        /// </summary>
        void UpdateDoorStates(IList<AccessDoorObjectState> doorStates);
        void UpdateAlarmZoneStates(IList<AlarmZoneObjectState> alarmZoneStates);
        void UpdateAutomationPointStates(IList<AutomationPointObjectState> automationPointStates);
        void UpdateHotelRoomStates(IList<HotelRoomObjectState> hotelRoomStates);
        void UpdateAttendanceZoneStates(IList<AttendanceZoneObjectState> newAttendanceZoneStates);
        void UpdateSecuritySystemsObjectStates(IList<ISecuritySystemObject> newSecuritySystemObjectStates);
        int GetSelectedRowId();
        void ShowSelectedRowInfoDeletedByAnotherUser();
        /// <summary>
        /// Markers on the map list are addressed by map id, so HideAlarmNotificationOnMapList needs
        /// only that id.
        /// </summary>
        void ShowAlarmNotificationOnMapList(int mapId, int alarmsCount,int eventNotifyLevel);
        void HideAlarmNotificationOnMapList(int mapId);
        void LockMapList(bool locked);
        /// <summary>
        /// Every menu method here takes a list of ObjectCommandVisibleAndEnableState for the note
        /// commands. The other arguments differ by element kind; for example, the access door and
        /// automation point menus take their commands as IList, while the alarm zone menu takes a
        /// List.
        /// </summary>
        void ShowCommonContextMenu(VisibleAndEnableState cctvPreviewVisibleAndEnableState,  VisibleAndEnableState eventLogVisibleAndEnableState, bool shouldEnableRemoteCommandContextMenuElement,  List<ObjectCommandVisibleAndEnableState> notesContextMenuElementsStates);

        void ShowContextMenuForAccessDoor(VisibleAndEnableState cctvPreviewVisibleAndEnableState,  VisibleAndEnableState eventLogVisibleAndEnableState,  IList<MapElementCommandDefinition> commands,  bool shouldEnableRemoteCommandContextMenuElement, VisibleAndEnableState visibleAndEnableStateForConfirmAlarmContextMenuElement,  List<ObjectCommandVisibleAndEnableState> notesContextMenuElementsStates);

        void ShowContextMenuForAccessPoint(VisibleAndEnableState cctvPreviewVisibleAndEnableState,VisibleAndEnableState eventLogVisibleAndEnableState,bool shouldEnableRemoteCommandContextMenuElement,VisibleAndEnableState visibleAndEnableStateForConfirmAlarmContextMenuElement, List<ObjectCommandVisibleAndEnableState> notesContextMenuElementsStates);

        void ShowContextMenuForAutomationPoint(VisibleAndEnableState eventLogVisibleAndEnableState,  IList<MapElementCommandDefinition> commands,  bool shouldEnableRemoteCommandContextMenuElement, VisibleAndEnableState visibleAndEnableStateForConfirmAlarmContextMenuElement,  List<ObjectCommandVisibleAndEnableState> notesContextMenuElementsStates);
        void ShowContextMenuForAlarmZone(VisibleAndEnableState eventLogVisibleAndEnableState,  List<MapElementCommandDefinition> commands,  bool shouldEnableRemoteCommandContextMenuElement, VisibleAndEnableState visibleAndEnableStateForConfirmAlarmContextMenuElement, List<ObjectCommandVisibleAndEnableState> notesContextMenuElementsStates);
        void ShowContextMenuForCctvChannel(VisibleAndEnableState cctvPreviewVisibleAndEnableState, List<ObjectCommandVisibleAndEnableState> notesContextMenuElementsStates, bool showPreviewOnCctvMonitor);
        void ShowContextMenuForAlarmSystemZone( VisibleAndEnableState cctvPreviewVisibleAndEnableState,  VisibleAndEnableState eventLogVisibleAndEnableState,  IMapElement mapElement,  VisibleAndEnableState visibleAndEnableStateForConfirmAlarmContextMenuElement,  List<ObjectCommandVisibleAndEnableState> notesContextMenuElementsStates);
        void ShowContextMenuForAlarmSystemInput(  VisibleAndEnableState cctvPreviewVisibleAndEnableState, VisibleAndEnableState eventLogVisibleAndEnableState, IMapElement mapElement, VisibleAndEnableState visibleAndEnableStateForConfirmAlarmContextMenuElement,  List<ObjectCommandVisibleAndEnableState> notesContextMenuElementsStates);

        void ShowContextMenuForAlarmSystemOutput(VisibleAndEnableState eventLogVisibleAndEnableState,  IMapElement pointerElement, List<ObjectCommandVisibleAndEnableState> notesContextMenuElementsStates);

        void ShowContextMenuForAttendanceZone(IMapElement pointerElement,  List<ObjectCommandVisibleAndEnableState> notesContextMenuElementsStates,  VisibleAndEnableState visibilityAndEnableStateForConfirmAlarmContextMenuElement);
        void ShowContextMenuForMap(IMapElement pointerElement,  List<ObjectCommandVisibleAndEnableState> notesContextMenuElementsStates);
        void ShowContextMenuForCompositeCommand(IMapElement pointerElement, List<ObjectCommandVisibleAndEnableState> notesContextMenuElementsStates);
        
        void ShowMenuForVirtualControllerObject(  VisibleAndEnableState cctvPreviewVisibleAndEnableState,  VisibleAndEnableState eventLogVisibleAndEnableState,  IList<VirtualControllerCommandDefinition> commands,  bool shouldShowAlarmsContextMenuElement,  VisibleAndEnableState visibleAndEnableStateForConfirmAlarmContextMenuElement,  List<ObjectCommandVisibleAndEnableState> notesContextMenuElementsStates);
        
        void ShowContextMenuForFireProtectionSystemVirtualTerminal( IMapElement pointerElement,  bool shouldShowAlarmsContextMenuElement, VisibleAndEnableState visibleAndEnableStateForConfirmAlarmContextMenuElement,List<ObjectCommandVisibleAndEnableState> notesCommandsVisibleAndEnableStates);
        /// <summary>
        /// Alarms are addressed by a short object type followed by an int id, and ShowAlarms takes
        /// a list of tuples in the same order.
        /// </summary>
        void ShowAlarm(short objectType, int objectId);
        void ShowAlarms(List<(short objectType,int objectId)> alarms);
        void UpdateCurrentAlarmAppearance(short objectType, int objectId);
        void ClearAlarm(short objectType, int objectId);

        /// <summary>
        /// Keyed by ObjectTypeAndID, whereas the getter below takes the id and type as two separate
        /// values.
        /// </summary>
        void SetLastNotConfirmedAlarmForMapElement(
            ObjectTypeAndID mapElementObjectInfo,
            Alarm alarm);
        
        void ClearLastNotConfirmedAlarmForMapElement(
            ObjectTypeAndID mapElementObjectInfo);
        
        /// <summary>
        /// Takes the id first and the type second, the reverse of ShowAlarm and ClearAlarm.
        /// </summary>
        Alarm GetLastNotConfirmedAlarmForObject(int objectId, short objectType);
        IMapElement SelectedMapElement { get; }
        CoordPoint MapCenterPoint { get; }
        double ZoomLevel { get; }
        void ResumeRender();
        void SuspendRender();
        void InitializeItemLayers();
        void GoToNextMap();
        void HideMapControl();
        byte GetSelectedMiniMapVisibilityState();

        
        /// <summary>
        /// StartAnimator returns nothing to wait on, while StopAnimatorAsync returns a Task that a
        /// caller can await before relying on the animator being stopped.
        /// </summary>
        void StartAnimator();
        Task StopAnimatorAsync();
        /// <summary>
        /// The id comes before the type here too, as in the getter above; the token lets the caller
        /// cancel the returned task.
        /// </summary>
        Task GoTo(int goToObjectId,short goToObjectType,CancellationToken cancellationToken);
        


        /// <summary>
        /// Exposed read-only as an IntPtr, a native handle, not as a managed object.
        /// </summary>
        IntPtr CctvTooltipWindowPlayHandle { get; }
        void SetCctvTooltipDescription(string message, bool isError);
        TimeSpan LastSelectedDoorOpenTimedDelayTime { get; }
        bool IsNotesListVisible { get; }
        bool ShowSelectDelayTimeDialog();
        void CloseCctvChannelPlayPanel();
        void SetStarPlaySemaphore();
        void ReleaseStartPlaySemaphore();
        Task ShowCctvChannelPreview(int objectId, short objectType);
        void ShowNoteForSelectedElement();
        void AddNote(ObjectMapNote note);
        void UpdateExistingNote(ObjectMapNote note);
        void RemoveNote(ObjectMapNote note);
        void ShowNote(ObjectMapNote note);
        void HighlightNote(ObjectMapNote note);
        bool MapContainsElementForNote(ObjectMapNote note);
        /// <summary>
        /// Takes the same (short, int, string) triple that keys the notes dictionary given to
        /// FillMapElements.
        /// </summary>
        void MarkElementsAsDeletedIfNecessary(short objectCode, int objectId, string tag);
        void MarkSelectedElementAsDeleted();
    }
}
