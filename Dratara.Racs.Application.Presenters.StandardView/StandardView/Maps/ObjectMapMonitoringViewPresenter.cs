using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The monitoring of the object maps: the list of maps and the one chosen with its elements; a map's element
    /// double-clicked or proceeded to opens that map, a remote command goes to the element's object. An element
    /// right-clicked shows the menu of its object's kind: remote commands, the object's alarms, its video links
    /// live, the persons in an attendance zone, a composite command's run; the objects' alarms not confirmed yet show
    /// on their elements, the last one confirmed from the menu. The objects' states, the event log of one object, silent
    /// commands and notes have no source in the tree: their handlers do nothing.
    /// </summary>
    [ViewPresenter]
    public class ObjectMapMonitoringViewPresenter : BaseViewPresenter<IObjectMapMonitoringView>, IObjectMapMonitoringViewPresenter,
        IObjectMapMonitoringViewEvents
    {
        private bool _mapShown;

        public ObjectMapMonitoringViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode
        {
            get { return (short)RacsSystemObjectCodes.ObjectMap; }
        }

        private IObjectMapMonitoringView Monitor
        {
            get { return View as IObjectMapMonitoringView; }
        }

        private IObjectMapProxyService Maps
        {
            get { return this.DataService<IObjectMapProxyService>(); }
        }

        public override void OnLoaded()
        {
            var maps = Maps.GetAllListItems();
            Monitor.FillMaps(maps);
            Monitor.FillMonitoringObjectFilters();
            Monitor.FillMiniMapVisibilityStates(new List<ListItem>(), 0);
            if (maps.Count > 0)
            {
                Monitor.SetSelectedRowId(maps[0].ID);
                ShowMap(maps[0].ID);
            }
        }

        public void OnSelectedMapChanged()
        {
            ShowMap(Monitor.GetSelectedRowId());
        }

        private void ShowMap(int id)
        {
            var map = Maps.GetById(id);
            if (map == null)
            {
                Monitor.ShowSelectedRowInfoDeletedByAnotherUser();
                Monitor.ClearSelectedMap();
                _mapShown = false;
                return;
            }
            Monitor.StopAnimatorAsync();
            // the map shown before goes with its layers: the elements are filled into new ones
            if (_mapShown)
                Monitor.ClearSelectedMap();
            Monitor.InitializeItemLayers();
            _mapShown = true;
            Monitor.InitializeBackingLayer(new MapBackingLayerData
            {
                Source = map.MapSource ?? new byte[0], SourceType = map.MapBackgroundType, RenderMode = (MapBackgroundRenderMode)map.BackgroundRenderMode
            });
            var customTypes = new ConcurrentDictionary<int, ObjectMapElementCustomType>(
                this.DataService<IObjectMapElementCustomTypeProxyService>().GetAll().ToDictionary(t => t.ID));
            var elements = Maps.GetElements(id);
            Monitor.FillMapElements(elements, customTypes, new ConcurrentDictionary<(short ObjectCode, int ObjectId, string Tag), ObjectMapNote>(),
                map.MapBackgroundType, new List<int>());
            ShowAlarms(elements.Select(e => (e.ObjectType, e.ObjectID)).ToList());
        }

        /// <summary>The newest alarm not confirmed yet of each of the objects shows on its elements, as the monitors show them.</summary>
        private void ShowAlarms(IList<(short Type, int Id)> objects)
        {
            var alarms = this.DataService<IAlarmProxyService>().GetAll().Where(a => !a.Confirmed && objects.Contains((a.ObjectType, a.ObjectID)))
                .GroupBy(a => (a.ObjectType, a.ObjectID)).Select(g => g.OrderBy(a => a.LoggedOn).ThenBy(a => a.ID).Last()).ToList();
            foreach (var alarm in alarms)
                Monitor.SetLastNotConfirmedAlarmForMapElement(new ObjectTypeAndID { Type = alarm.ObjectType, ID = alarm.ObjectID }, alarm);
            Monitor.ShowAlarms(alarms.Select(a => (a.ObjectType, a.ObjectID)).ToList());
        }

        public void OnSelectedMapLayersLoaded()
        {
            Monitor.StartAnimator();
        }

        /// <summary>A map's element opens that map.</summary>
        public void OnMapElementDoubleClicked()
        {
            var element = Monitor.SelectedMapElement;
            if (element != null && element.ObjectType == (short)RacsSystemObjectCodes.GraphicMap)
            {
                Monitor.SetSelectedRowId(element.ObjectId);
                ShowMap(element.ObjectId);
            }
        }

        /// <summary>A map's element proceeds to that map; otherwise the next map is shown.</summary>
        public void OnSwitchMap()
        {
            var element = Monitor.SelectedMapElement;
            if (element != null && element.ObjectType == (short)RacsSystemObjectCodes.GraphicMap)
                OnMapElementDoubleClicked();
            else
                Monitor.GoToNextMap();
        }

        public void OnExecuteRemoteCommand()
        {
            var element = Monitor.SelectedMapElement;
            if (element != null)
            {
                Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IAccessControllerRemoteCommandViewPresenter>()
                    .ShowDialog(result => { }, new AccessControllerRemoteCommandViewParameters(element.ObjectType, element.ObjectId), View);
            }
        }

        public void OnExecuteDefaultRemoteCommand()
        {
            OnExecuteRemoteCommand();
        }

        public void OnMiniMapVisibilityStateChanged()
        {
        }

        /// <summary>A composite command's element opens the command's execute dialog, as the composite commands' list does.</summary>
        public void OnExecuteCompositeCommand()
        {
            var element = Monitor.SelectedMapElement;
            if (element != null && element.ObjectType == (short)RacsSystemObjectCodes.CompositeCommand)
                Dialogs.Show(Services.GetService<IViewPresenterManager>().CreatePresenterInstance<ICompositeCommandExecuteViewPresenter>(element.ObjectId.ToString()),
                    new EditViewParameters { Id = element.ObjectId }, View);
        }

        public void OnShowEventLog()
        {
        }

        public void OnShowDoorLog()
        {
        }

        /// <summary>The element's object's video links, live.</summary>
        public void OnShowCctvPreview()
        {
            var element = Monitor.SelectedMapElement;
            if (element != null)
                ObjectVideoLinks.ShowPreviews(Services, element.ObjectType, element.ObjectId, View);
        }

        public void OnDeviceChannelPreviewCommand()
        {
        }

        public void OnDeviceChannelPreviewOnCctvMonitorCommand()
        {
        }

        public void OnClearAlarm()
        {
        }

        /// <summary>Confirms the last alarm not confirmed yet of the element's object; the next one waiting shows.</summary>
        public void OnConfirmAlarm()
        {
            var element = Monitor.SelectedMapElement;
            var alarm = element == null ? null : Monitor.GetLastNotConfirmedAlarmForObject(element.ObjectId, element.ObjectType);
            if (alarm == null || !MayConfirmAlarms)
                return;
            this.DataService<IAlarmProxyService>().ConfirmAlarm(alarm.ID, CurrentOperator);
            Monitor.ClearLastNotConfirmedAlarmForMapElement(new ObjectTypeAndID { Type = element.ObjectType, ID = element.ObjectId });
            Monitor.ClearAlarm(element.ObjectType, element.ObjectId);
            ShowAlarms(new List<(short, int)> { (element.ObjectType, element.ObjectId) });
        }

        /// <summary>Whether the operator may confirm alarms: his permission for the alarms' confirm command, as the monitors ask.</summary>
        private bool MayConfirmAlarms => (Services.GetService<Dratara.Application.Commands.CommandPermissionManager.ICommandPermissionManager>()
            ?.GetCommandPermission((short)RacsSystemObjectCodes.Alarm, Dratara.Application.Commands.CommandCode.Confirm)
            ?? Dratara.Application.Commands.CommandState.Enabled) == Dratara.Application.Commands.CommandState.Enabled;

        /// <summary>The element's object's alarms in their dialog, where they are confirmed and cancelled.</summary>
        public void OnShowAlarms()
        {
            var element = Monitor.SelectedMapElement;
            if (element != null)
                new ObjectAlarmListViewPresenter(Services, element.ObjectType.ToString()).ShowDialog(result => { }, new EditViewParameters { Id = element.ObjectId }, View);
        }

        public void OnArmAlarmSystemZone()
        {
        }

        public void OnDisarmAlarmSystemZone()
        {
        }

        /// <summary>
        /// The menu of the element's object's kind. The remote commands are those of the remote command dialog, the
        /// video preview is offered where the object has video links; the event log of one object has no way in (its
        /// item stays disabled), nor have silent commands or notes (left out). Confirm alarm shows where the object has
        /// an alarm not confirmed yet.
        /// </summary>
        public void OnMapElementRightClicked()
        {
            var element = Monitor.SelectedMapElement;
            if (element == null)
                return;
            var notes = new List<ObjectCommandVisibleAndEnableState>();
            var eventLog = new VisibleAndEnableState { Visible = true, Enabled = false };
            var alarm = Monitor.GetLastNotConfirmedAlarmForObject(element.ObjectId, element.ObjectType) != null;
            var confirmAlarm = new VisibleAndEnableState { Visible = alarm, Enabled = alarm && MayConfirmAlarms };
            var linked = ObjectVideoLinks.Of(Services, element.ObjectType).Any(l => l.ObjectID == element.ObjectId);
            var cctvPreview = new VisibleAndEnableState { Visible = linked, Enabled = linked };
            switch ((RacsSystemObjectCodes)element.ObjectType)
            {
                case RacsSystemObjectCodes.AccessDoor:
                    Monitor.ShowContextMenuForAccessDoor(cctvPreview, eventLog, new List<MapElementCommandDefinition>(), true, confirmAlarm, notes);
                    break;
                case RacsSystemObjectCodes.AccessPoint:
                    Monitor.ShowContextMenuForAccessPoint(cctvPreview, eventLog, true, confirmAlarm, notes);
                    break;
                case RacsSystemObjectCodes.AutomationPoint:
                    Monitor.ShowContextMenuForAutomationPoint(eventLog, new List<MapElementCommandDefinition>(), true, confirmAlarm, notes);
                    break;
                case RacsSystemObjectCodes.AlarmZone:
                    Monitor.ShowContextMenuForAlarmZone(eventLog, new List<MapElementCommandDefinition>(), true, confirmAlarm, notes);
                    break;
                case RacsSystemObjectCodes.AttendanceZone:
                    Monitor.ShowContextMenuForAttendanceZone(element, notes, confirmAlarm);
                    break;
                case RacsSystemObjectCodes.GraphicMap:
                    Monitor.ShowContextMenuForMap(element, notes);
                    break;
                case RacsSystemObjectCodes.CompositeCommand:
                    Monitor.ShowContextMenuForCompositeCommand(element, notes);
                    break;
                default:
                    Monitor.ShowCommonContextMenu(cctvPreview, eventLog, true, notes);
                    break;
            }
        }

        public void OnBlockAlarmSystemInput()
        {
        }

        public void OnUnBlockAlarmSystemInput()
        {
        }

        public void OnTurnOnAlarmSystemOutput()
        {
        }

        public void OnTurnOffAlarmSystemOutput()
        {
        }

        /// <summary>An attendance zone's element lists the persons inside the zone.</summary>
        public void OnShowUsersInsideAttendanceZone()
        {
            var element = Monitor.SelectedMapElement;
            if (element != null && element.ObjectType == (short)RacsSystemObjectCodes.AttendanceZone)
            {
                new UsersInZoneViewPresenter(Services, element.ObjectId.ToString()).ShowDialog(result => { }, null, View);
            }
        }

        public void OnExecuteVirtualControllerObjectCommand(int virtualTerminalCommandCode)
        {
        }

        public void OnCctvChannelMapElementPreviewPanelShown()
        {
        }

        public void OnCctvChannelMapElementPreviewPanelBeforeHiding()
        {
        }

        public Task OnCctvChannelMapElementPreviewPanelHiding()
        {
            return Task.FromResult(0);
        }

        public void OnNoteShow()
        {
        }

        public void OnNoteAdd()
        {
        }

        public void OnNoteEdit()
        {
        }

        public void OnNoteDelete()
        {
        }

        public void OnExecuteSilentRemoteCommand(int functionCode)
        {
        }
    }
}
