// The plainest working form of the edit dialog of one of an access point's outputs, which no file holds
// (see PlainOutputParameterEditView).
using System.Collections.Generic;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>An output of an access point as it is assigned: the output, its function and settings.</summary>
    public class AccessPointOutputEditView : PlainOutputParameterEditView, IAccessPointOutputEditView
    {
        public new IAccessPointOutputEditViewEvents EventsHandler
        {
            get => base.EventsHandler as IAccessPointOutputEditViewEvents;
            set => base.EventsHandler = value;
        }

        protected override void OnShowOutputAddView() => EventsHandler?.OnShowOutputAddView();
        protected override void OnShowOutputEditView() => EventsHandler?.OnShowOutputEditView();
        protected override void OnFunctionChanged() => EventsHandler?.OnFunctionChanged();

        public void BlockSettingsAndSetTextToControls(bool withSavingControlValues) => BlockSettings(withSavingControlValues);
        public void UnblockSettingsAndRestoreControlValues() => UnblockSettings();
        public void SetDefaultValuesForLedBuzzer(OutputLinkDefault outputLinkTemplate) { }
        public void NotifyViewFilled() => EventsHandler?.OnViewFilled();

        public void FillControls(AccessPointOutput accessPointOutput, IList<ListItem> timeUnits)
        {
            ShowAssignment(accessPointOutput.OutputID, accessPointOutput.FunctionCode, timeUnits);
            ShowSettings(accessPointOutput.Priority, accessPointOutput.TriggeringMode, accessPointOutput.OutputTimer, accessPointOutput.OutputTimerTimeUnit, accessPointOutput.SignalType, accessPointOutput.SwitchingFrequency,
                accessPointOutput.Pattern, accessPointOutput.NumberOfCycles);
            Select(parameter, accessPointOutput.ParameterValue);
        }
    }
}
