// The plainest working form of the edit dialog of one of a power supply's outputs, which no file holds
// (see PlainOutputParameterEditView).
using System.Collections.Generic;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>An output of a power supply as it is assigned: the output, its function and settings.</summary>
    public class PowerSupplyOutputEditView : PlainOutputParameterEditView, IPowerSupplyOutputEditView
    {
        public new IPowerSupplyOutputEditViewEvents EventsHandler
        {
            get => base.EventsHandler as IPowerSupplyOutputEditViewEvents;
            set => base.EventsHandler = value;
        }

        protected override void OnShowOutputAddView() => EventsHandler?.OnShowOutputAddView();
        protected override void OnShowOutputEditView() => EventsHandler?.OnShowOutputEditView();
        protected override void OnFunctionChanged() => EventsHandler?.OnFunctionChanged();

        public string LabelParameterOutputNumber { get; set; }
        public string LabelParameterDisabledText { get; set; }

        public void FillControls(PowerSupplyOutput powerSupplyOutput, IList<ListItem> timeUnits)
        {
            ShowAssignment(powerSupplyOutput.OutputID, powerSupplyOutput.FunctionCode, timeUnits);
            ShowSettings(powerSupplyOutput.Priority, powerSupplyOutput.TriggeringMode, powerSupplyOutput.OutputTimer, powerSupplyOutput.OutputTimerTimeUnit, powerSupplyOutput.SignalType, powerSupplyOutput.SwitchingFrequency,
                powerSupplyOutput.Pattern, powerSupplyOutput.NumberOfCycles);
            Select(parameter, powerSupplyOutput.ParameterValue);
        }
    }
}
