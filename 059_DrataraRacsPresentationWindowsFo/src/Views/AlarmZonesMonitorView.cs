// The plainest working form of the alarm zones monitor, which no designer file holds.
using System.Collections.Generic;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The alarm zones and their arming states.
    /// </summary>
    public class AlarmZonesMonitorView : ObjectStatesMonitorView<AlarmZone, AlarmZoneObjectState>, IAlarmZonesMonitorView
    {
        public AlarmZonesMonitorView()
        {
            Name = "AlarmZonesMonitorView";
        }

        public new IAlarmZonesMonitorViewEvents EventsHandler
        {
            // This is a hard cast. A null handler passes through, so the Raise methods below do
            // nothing until a handler is set. A handler that is not an
            // IAlarmZonesMonitorViewEvents makes this getter throw InvalidCastException.
            get { return (IAlarmZonesMonitorViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Keys each state by its alarm zone's id. SelectedAlarmZoneID, RemoveStatesByAlarmZonesIds
        /// and MoveCursorForAlarmZoneId all work in these same ids.
        /// </summary>
        protected override int IdOf(AlarmZoneObjectState state) => state.AlarmZoneID;

        /// <summary>
        /// The arming state is the value shown for each zone.
        /// </summary>
        protected override object StateValueOf(AlarmZoneObjectState state) => state.ArmingState;

        protected override void RaiseSelectedRowChanged() => EventsHandler?.OnSelectedRowChanged();

        protected override void RaiseExecuteRemoteCommand() => EventsHandler?.OnExecuteRemoteCommand();

        protected override void RaiseShowReportCommand() => EventsHandler?.OnShowReportCommand();

        /// <summary>
        /// Each public member below only gives an alarm-zone name to a generic base member and
        /// forwards to it. Their behaviour on empty lists or unknown ids is therefore the base's.
        /// </summary>
        public int SelectedAlarmZoneID => SelectedId;

        public string ColumnArmingStateCaption { set { ColumnStateCaption = value; } }

        public void FillArmingStatesItems(IList<ListItem> armingStatesItems) => FillStatesItems(armingStatesItems);

        public void FillAlarmZoneStates(IList<AlarmZoneObjectState> alarmZoneStates) => FillStates(alarmZoneStates);

        public void AddNewAlarmZoneStates(IList<AlarmZoneObjectState> alarmZoneStates) => AddStates(alarmZoneStates);

        public void UpdateAlarmZoneStatesOnView(IList<AlarmZoneObjectState> updatedAlarmZoneStates) => UpdateStates(updatedAlarmZoneStates);

        public void RemoveStatesByAlarmZonesIds(IList<int> deletedAlarmZonesIds) => RemoveStates(deletedAlarmZonesIds);

        public void MoveCursorForAlarmZoneId(int id) => MoveCursor(id);
    }
}
