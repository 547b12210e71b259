// The plainest working form of the edit dialog of one of an access zone's outputs, which no file holds
// (see PlainOutputEditView).
using System.Collections.Generic;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>An output of an access zone as it is assigned: the output, its function and settings.</summary>
    public class AccessZoneOutputEditView : PlainOutputEditView, IAccessZoneOutputEditView
    {
        public new IAccessZoneOutputEditViewEvents EventsHandler
        {
            get => base.EventsHandler as IAccessZoneOutputEditViewEvents;
            set => base.EventsHandler = value;
        }

        protected override void OnShowOutputAddView() => EventsHandler?.OnShowOutputAddView();
        protected override void OnShowOutputEditView() => EventsHandler?.OnShowOutputEditView();

        public void FillControls(AccessZoneOutput accessZoneOutput, IList<ListItem> timeUnits)
        {
            ShowAssignment(accessZoneOutput.OutputID, accessZoneOutput.FunctionCode, timeUnits);
            ShowSettings(accessZoneOutput.Priority, accessZoneOutput.TriggeringMode, accessZoneOutput.OutputTimer, accessZoneOutput.OutputTimerTimeUnit, accessZoneOutput.SignalType, accessZoneOutput.SwitchingFrequency,
                accessZoneOutput.Pattern, accessZoneOutput.NumberOfCycles);
        }
    }
}
