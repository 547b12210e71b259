/*
 * Shows the alarm zones with their arming states by filling the hooks of the generic object-states
 * monitor presenter. ReadEntities reads all zones. FillView gives the view the zones, the filter
 * choices, the arming state names and the states. Later changes arrive through FillObjects,
 * AddStates and RemoveStates. UnknownState covers a zone whose state is not known. The cursor,
 * selection and report members pass straight to the view.
 */
using System.Collections.Generic;
using System.Linq;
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
    /// The alarm zones and their arming states.
    /// </summary>
    [ViewPresenter]
    public class AlarmZonesMonitorViewPresenter : ObjectStatesMonitorViewPresenter<IAlarmZonesMonitorView, AlarmZone, AlarmZoneObjectState>,
        IAlarmZonesMonitorViewPresenter, IAlarmZonesMonitorViewEvents
    {
        public AlarmZonesMonitorViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AlarmZone;

        protected override IList<AlarmZone> ReadEntities() => Services.Data<IAlarmZoneProxyService>().GetAll();

        protected override int IdOf(AlarmZone entity) => entity.ID;

        /// <summary>
        /// A zone with no known state gets a state carrying its own id and the arming state
        /// Unknown.
        /// </summary>
        protected override AlarmZoneObjectState UnknownState(int id) => new AlarmZoneObjectState { AlarmZoneID = id, ArmingState = AlarmZoneArmingState.Unknown };

        protected override void FillView(List<AlarmZone> entities, IList<EventLogFilter> filters, IList<AlarmZoneObjectState> states)
        {
            MonitorView.DataSource = entities;
            MonitorView.FilterControlDataSource = filters;
            // Runs only after the list and the filter source have been set on the view.
            MonitorView.InitSelectFilterItems();
            // The arming state names come from the generic presenter's StateItems for
            // AlarmZoneArmingState.
            MonitorView.FillArmingStatesItems(StateItems<AlarmZoneArmingState>());
            MonitorView.FillAlarmZoneStates(states);
        }

        protected override void FillObjects(List<AlarmZone> entities, IList<int> addedIds)
        {
            MonitorView.DataSource = entities;
            // The ids just added join the filter's current selection, so the new zones are
            // selected too. With no selection yet, only the added ids are selected. For example, a
            // selection of {1, 2} plus added {5} gives {1, 2, 5}. Concat keeps duplicates, so an
            // id already selected would appear twice.
            MonitorView.SelectedFilterItems = (MonitorView.SelectedFilterItems ?? new List<int>()).Concat(addedIds).ToList();
        }

        protected override void AddStates(IList<AlarmZoneObjectState> states) => MonitorView.AddNewAlarmZoneStates(states);

        protected override void RemoveStates(IList<int> ids) => MonitorView.RemoveStatesByAlarmZonesIds(ids);

        protected override bool CursorOnLatestChange => MonitorView.CursorOnLatestChange;

        /// <summary>
        /// Moves the view's cursor to the zone with this id.
        /// </summary>
        protected override void MoveCursor(int id) => MonitorView.MoveCursorForAlarmZoneId(id);

        protected override int SelectedId => MonitorView.SelectedAlarmZoneID;

        protected override void ShowReport(string header, string footer, string createdBy, string dateText) => MonitorView.ShowReport(header, footer, createdBy, dateText);
    }
}
