/*
 * Keeps a monitor of hotel rooms, using the access points as rooms and showing each room's flags.
 * ReadEntities loads the points and caches their names for UnknownState, which builds a
 * placeholder with every flag Unknown. FillView and FillObjects push entities, filters and states
 * to the view. The selection and cursor come back through SelectedId, CursorOnLatestChange and
 * MoveCursor.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Domain.EventLog.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The hotel rooms (the access points) and the flags of each: do not disturb, make up the room, calls and the like.
    /// </summary>
    [ViewPresenter]
    public class HotelRoomsMonitorViewPresenter : ObjectStatesMonitorViewPresenter<IHotelRoomsMonitorView, AccessPoint, HotelRoomObjectState>,
        IHotelRoomsMonitorViewPresenter, IHotelRoomsMonitorViewEvents
    {
        public HotelRoomsMonitorViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Command code 1154 is bound to OnExecuteRemoteCommand, and its state callback always
            // returns Enabled.
            BindCommand(1154, OnExecuteRemoteCommand, () => CommandState.Enabled);
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessPoint;

        /// <summary>
        /// ReadEntities refills this map on every read, and UnknownState needs it filled first.
        /// </summary>
        private IDictionary<int, string> _names = new Dictionary<int, string>();

        protected override IList<AccessPoint> ReadEntities()
        {
            var points = Services.Data<IAccessPointProxyService>().GetAll();
            // ToDictionary throws if two access points share an ID.
            _names = points.ToDictionary(point => point.ID, point => point.Name);
            return points;
        }

        protected override int IdOf(AccessPoint entity) => entity.ID;

        /// <summary>
        /// All seven flags start as Unknown. The name lookup throws for an id that was not among
        /// the points last read.
        /// </summary>
        protected override HotelRoomObjectState UnknownState(int id) => new HotelRoomObjectState { AccessPointID = id, AccessPointDisplayName = _names[id], Cafeteria = HotelRoomFlagState.Unknown, CallAssistance = HotelRoomFlagState.Unknown, CallService = HotelRoomFlagState.Unknown,
            CheckedIn = HotelRoomFlagState.Unknown, DoNotDisturb = HotelRoomFlagState.Unknown, Luggage = HotelRoomFlagState.Unknown, MakeUpRoom = HotelRoomFlagState.Unknown };

        protected override void FillView(List<AccessPoint> entities, IList<EventLogFilter> filters, IList<HotelRoomObjectState> states)
        {
            MonitorView.DataSource = entities;
            MonitorView.FilterControlDataSource = filters;
            MonitorView.InitSelectFilterItems();
            // The flag state items are filled before the room states, which are shown with them.
            MonitorView.FillHotelRoomFlagStatesItems(StateItems<HotelRoomFlagState>());
            MonitorView.FillHotelRoomStates(states);
        }

        protected override void FillObjects(List<AccessPoint> entities, IList<int> addedIds)
        {
            MonitorView.DataSource = entities;
            // A null selection counts as empty, and the new ids are appended without removing
            // duplicates, so added rooms end up selected.
            MonitorView.SelectedFilterItems = (MonitorView.SelectedFilterItems ?? new List<int>()).Concat(addedIds).ToList();
        }

        protected override void AddStates(IList<HotelRoomObjectState> states) => MonitorView.AddNewHotelRoomStates(states);

        protected override void RemoveStates(IList<int> ids) => MonitorView.RemoveStatesByAccessPointsIds(ids);

        protected override bool CursorOnLatestChange => MonitorView.CursorOnLatestChange;

        protected override void MoveCursor(int id) => MonitorView.MoveCursorForAccessPointId(id);

        protected override int SelectedId => MonitorView.SelectedAccessPointID;

        protected override void ShowReport(string header, string footer, string createdBy, string dateText) => MonitorView.ShowReport(header, footer, createdBy, dateText);
    }
}
