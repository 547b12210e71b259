/*
 * Keeps a monitor of access doors, showing each door's lock mode and open state and the newest
 * unconfirmed alarm per door. The base class drives the work through the overrides here:
 * ReadEntities loads the doors and caches their names, UnknownState builds placeholder states from
 * that cache, and FillView and FillObjects push entities, filters, states and alarms to the view.
 * The view's selection and cursor come back through SelectedId, CursorOnLatestChange and
 * MoveCursor. OnShowPreview opens a modal CCTV preview of the focused door's linked channels, and
 * OnConfirmAlarm confirms the alarm the view names.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.EventLog.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations.Helper;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The doors, their lock modes and open states; the doors with video links show them live. Each door shows its
    /// newest alarm not confirmed yet, as the alarms are written and confirmed; a door's newest alarm is
    /// confirmed here, and its alarms open in their dialog.
    /// </summary>
    [ViewPresenter]
    public class DoorsMonitorViewPresenter : ObjectStatesMonitorViewPresenter<IDoorsMonitorView, AccessDoor, AccessDoorObjectState>,
        IDoorsMonitorViewPresenter, IDoorsMonitorViewEvents
    {
        public DoorsMonitorViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Command code 1154 is bound to OnExecuteRemoteCommand, and its state callback always
            // returns Enabled.
            BindCommand(1154, OnExecuteRemoteCommand, () => CommandState.Enabled);
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessDoor;

        /// <summary>
        /// ReadEntities refills this map on every read. UnknownState reads it, so it must run
        /// before any placeholder state is built.
        /// </summary>
        private IDictionary<int, string> _names = new Dictionary<int, string>();

        protected override IList<AccessDoor> ReadEntities()
        {
            var doors = Services.Data<IAccessDoorProxyService>().GetAll();
            // ToDictionary throws if two doors share an ID.
            _names = doors.ToDictionary(door => door.ID, door => door.Name);
            return doors;
        }

        protected override int IdOf(AccessDoor entity) => entity.ID;

        /// <summary>
        /// The name lookup throws KeyNotFoundException for an id that was not among the doors last
        /// read.
        /// </summary>
        protected override AccessDoorObjectState UnknownState(int id) =>
            new AccessDoorObjectState { DoorID = id, DoorDisplayName = _names[id], DoorLockMode = DoorLockMode.Unknown, DoorOpenState = DoorOpenState.Unknown };

        /// <summary>The video links on the doors.</summary>
        private IList<Dratara.Infrastructure.Cctv.Persistance.VideoLink> DoorLinks()
        {
            // Only links whose object type equals the door code are kept, so links on other kinds
            // of objects never reach the door view or the preview.
            return Services.Data<ICctvDeviceProxyService>().GetAllVideoLinks().Where(l => l.ObjectType == (short)RacsSystemObjectCodes.AccessDoor).ToList();
        }

        protected override void FillView(List<AccessDoor> entities, IList<EventLogFilter> filters, IList<AccessDoorObjectState> states)
        {
            MonitorView.DataSource = entities;
            MonitorView.FilterControlDataSource = filters;
            MonitorView.InitSelectFilterItems();
            // Distinct lists a door with several video links once. For example, links on doors 3,
            // 3 and 7 give the list [3, 7].
            MonitorView.IdsOfDoorsForWhichVideoLinkExists = DoorLinks().Select(l => l.ObjectID).Distinct().ToList();
            MonitorView.SaveInfoAboutOperatorPermissionToConfirmForFurtherUse(MayConfirmAlarms);
            MonitorView.FillDoorOpenStates(StateItems<DoorOpenState>());
            MonitorView.FillDoorLockModes(StateItems<DoorLockMode>());
            MonitorView.FillDoorStates(states);
            MonitorView.FillDoorAlarms(WaitingAlarms());
            MonitorView.SetEnableDoorAlarmButtons(true);
        }

        protected override void SetAlarm(Alarm alarm) => MonitorView.SetAlarmForDoor(alarm);

        protected override void RemoveAlarm(int id) => MonitorView.RemoveAlarmForDoor(id);

        protected override void FillObjects(List<AccessDoor> entities, IList<int> addedIds)
        {
            MonitorView.DataSource = entities;
            // A null selection counts as empty, and the new ids are appended without removing
            // duplicates. For example, a selection of [1, 2] with added id [5] becomes [1, 2, 5].
            MonitorView.SelectedFilterItems = (MonitorView.SelectedFilterItems ?? new List<int>()).Concat(addedIds).ToList();
        }

        protected override void AddStates(IList<AccessDoorObjectState> states) => MonitorView.AddNewDoorStates(states);

        protected override void RemoveStates(IList<int> ids) => MonitorView.RemoveDoorStatesByDoorsIds(ids);

        protected override bool CursorOnLatestChange => MonitorView.CursorOnLatestChange;

        protected override void MoveCursor(int id) => MonitorView.MoveCursorForDoorId(id);

        protected override int SelectedId => MonitorView.SelectedDoorId;

        protected override void ShowReport(string header, string footer, string createdBy, string dateText) => MonitorView.ShowReport(header, footer, createdBy, dateText);

        /// <summary>The channels of the focused door's video links, live, each turned to its link's preset.</summary>
        public void OnShowPreview()
        {
            // The id is read once, so every link is matched against the same door even if the
            // selection changes meanwhile.
            var doorId = SelectedId;
            var channels = CctvPreviews.Channels(Services.Data<ICctvDeviceProxyService>());
            // Each link is paired with the channel whose device ID and channel id both match it. A
            // link with no such channel gets a null Channel and is dropped by the following Where.
            var previews = DoorLinks().Where(l => l.ObjectID == doorId)
                .Select(l => new CctvDeviceChannelWithPreset
                {
                    Channel = channels.FirstOrDefault(c => c.Device.ID == l.DeviceID && c.ChannelId == l.DeviceChannel),
                    PresetID = l.PresetID
                })
                .Where(p => p.Channel != null)
                .ToList();
            // When no usable channel is left, no preview dialog opens.
            if (previews.Count == 0)
                return;
            Services.GetService<IViewPresenterManager>().CreatePresenterInstance<ICctvDeviceChannelPreviewViewPresenter>()
                .ShowView(ShowMode.Modal, previews, View);
        }

        /// <summary>
        /// The view picks which alarm to confirm, and the base ConfirmAlarm handles the rest.
        /// </summary>
        public void OnConfirmAlarm() => ConfirmAlarm(MonitorView.AlarmToConfirm);

        /// <summary>No screen shows a door's log of states (AccessDoorLogView has no presenter).</summary>
        public void OnShowDoorLogCommand()
        {
        }
    }
}
