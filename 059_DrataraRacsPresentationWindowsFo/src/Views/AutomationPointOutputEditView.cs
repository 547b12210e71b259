// The plainest working form of the edit dialog of one of an automation point's outputs, which no file holds
// (see PlainOutputEditView).
using System.Collections.Generic;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>An output of an automation point as it is assigned: the output, its function and settings.</summary>
    public class AutomationPointOutputEditView : PlainOutputEditView, IAutomationPointOutputEditView
    {
        public new IAutomationPointOutputEditViewEvents EventsHandler
        {
            get => base.EventsHandler as IAutomationPointOutputEditViewEvents;
            set => base.EventsHandler = value;
        }

        protected override void OnShowOutputAddView() => EventsHandler?.OnShowOutputAddView();
        protected override void OnShowOutputEditView() => EventsHandler?.OnShowOutputEditView();

        public void FillControls(AutomationPointOutput automationPointOutput, IList<ListItem> timeUnits)
        {
            ShowAssignment(automationPointOutput.OutputID, automationPointOutput.FunctionCode, timeUnits);
            ShowSettings(automationPointOutput.Priority, automationPointOutput.TriggeringMode, automationPointOutput.OutputTimer, automationPointOutput.OutputTimerTimeUnit, automationPointOutput.SignalType, automationPointOutput.SwitchingFrequency,
                automationPointOutput.Pattern, automationPointOutput.NumberOfCycles);
        }
    }
}
