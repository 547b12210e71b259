// The plainest working form of the edit dialog of one of an alarm zone's outputs, which no file holds
// (see PlainOutputEditView).
using System.Collections.Generic;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>An output of an alarm zone as it is assigned: the output, its function and settings.</summary>
    public class AlarmZoneOutputEditView : PlainOutputEditView, IAlarmZoneOutputEditView
    {
        public new IAlarmZoneOutputEditViewEvents EventsHandler
        {
            get => base.EventsHandler as IAlarmZoneOutputEditViewEvents;
            set => base.EventsHandler = value;
        }

        protected override void OnShowOutputAddView() => EventsHandler?.OnShowOutputAddView();
        protected override void OnShowOutputEditView() => EventsHandler?.OnShowOutputEditView();

        public void FillControls(AlarmZoneOutput alarmZoneOutput, IList<ListItem> timeUnits)
        {
            ShowAssignment(alarmZoneOutput.OutputID, alarmZoneOutput.FunctionCode, timeUnits);
            ShowSettings(alarmZoneOutput.Priority, alarmZoneOutput.TriggeringMode, alarmZoneOutput.OutputTimer, alarmZoneOutput.OutputTimerTimeUnit, alarmZoneOutput.SignalType, alarmZoneOutput.SwitchingFrequency,
                alarmZoneOutput.Pattern, alarmZoneOutput.NumberOfCycles);
        }
    }
}
