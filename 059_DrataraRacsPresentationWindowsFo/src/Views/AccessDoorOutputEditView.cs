// The plainest working form of the edit dialog of one of an access door's outputs, which no file holds
// (see PlainOutputEditView).
using System.Collections.Generic;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>An output of an access door as it is assigned: the output, its function and settings.</summary>
    public class AccessDoorOutputEditView : PlainOutputEditView, IAccessDoorOutputEditView
    {
        public new IAccessDoorOutputEditViewEvents EventsHandler
        {
            get => base.EventsHandler as IAccessDoorOutputEditViewEvents;
            set => base.EventsHandler = value;
        }

        protected override void OnShowOutputAddView() => EventsHandler?.OnShowOutputAddView();
        protected override void OnShowOutputEditView() => EventsHandler?.OnShowOutputEditView();

        public void FillControls(AccessDoorOutput accessDoorOutput, IList<ListItem> timeUnits)
        {
            ShowAssignment(accessDoorOutput.OutputID, accessDoorOutput.FunctionCode, timeUnits);
            ShowSettings(accessDoorOutput.Priority, accessDoorOutput.TriggeringMode, accessDoorOutput.OutputTimer, accessDoorOutput.OutputTimerTimeUnit, accessDoorOutput.SignalType, accessDoorOutput.SwitchingFrequency,
                accessDoorOutput.Pattern, accessDoorOutput.NumberOfCycles);
        }
    }
}
