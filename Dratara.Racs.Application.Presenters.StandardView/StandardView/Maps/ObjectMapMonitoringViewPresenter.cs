using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The monitoring of the object maps: the list of maps and the one chosen with its elements; a map's element
    /// double-clicked opens that map, switching goes to the next map, a remote command goes to the element's
    /// object. The objects' states, alarms, camera previews and notes have no source in the tree: their handlers
    /// do nothing.
    /// </summary>
    [ViewPresenter]
    public class ObjectMapMonitoringViewPresenter : BaseViewPresenter<IObjectMapMonitoringView>, IObjectMapMonitoringViewPresenter,
        IObjectMapMonitoringViewEvents
    {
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
                return;
            }
            Monitor.StopAnimatorAsync();
            Monitor.InitializeBackingLayer(new MapBackingLayerData
            {
                Source = map.MapSource ?? new byte[0], SourceType = map.MapBackgroundType, RenderMode = (MapBackgroundRenderMode)map.BackgroundRenderMode
            });
            var customTypes = new ConcurrentDictionary<int, ObjectMapElementCustomType>(
                this.DataService<IObjectMapElementCustomTypeProxyService>().GetAll().ToDictionary(t => t.ID));
            Monitor.FillMapElements(Maps.GetElements(id), customTypes, new ConcurrentDictionary<(short ObjectCode, int ObjectId, string Tag), ObjectMapNote>(),
                map.MapBackgroundType, new List<int>());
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

        public void OnSwitchMap()
        {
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

        public void OnExecuteCompositeCommand()
        {
        }

        public void OnShowEventLog()
        {
        }

        public void OnShowDoorLog()
        {
        }

        public void OnShowCctvPreview()
        {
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

        public void OnConfirmAlarm()
        {
        }

        public void OnShowAlarms()
        {
        }

        public void OnArmAlarmSystemZone()
        {
        }

        public void OnDisarmAlarmSystemZone()
        {
        }

        public void OnMapElementRightClicked()
        {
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
