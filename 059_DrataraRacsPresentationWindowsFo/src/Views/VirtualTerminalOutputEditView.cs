// The plainest working form of the edit dialog of one of the hire virtual terminal's outputs, which no file holds
// (see VirtualTerminalOutputPlainEditView).
using System.Collections.Generic;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>An output of the virtual terminal as it is assigned.</summary>
    public class VirtualTerminalOutputEditView : VirtualTerminalOutputPlainEditView, IVirtualTerminalOutputEditView
    {
        public new IVirtualTerminalOutputEditViewEvents EventsHandler
        {
            get => base.EventsHandler as IVirtualTerminalOutputEditViewEvents;
            set => base.EventsHandler = value;
        }

        public void FillControls(VirtualTerminalOutput virtualTerminalOutput, IList<ListItem> timeUnits)
        {
            ShowAssignment(virtualTerminalOutput.DeviceObjectID, virtualTerminalOutput.FunctionCode, timeUnits);
            ShowSettings(virtualTerminalOutput.Priority, virtualTerminalOutput.TriggeringMode, virtualTerminalOutput.OutputTimer, virtualTerminalOutput.OutputTimerTimeUnit,
                virtualTerminalOutput.SignalType, virtualTerminalOutput.SwitchingFrequency, virtualTerminalOutput.Pattern, virtualTerminalOutput.NumberOfCycles);
            description.Text = virtualTerminalOutput.Description;
        }

        public void SetDefaultValuesForLedBuzzer(OutputLinkDefault outputLinkTemplate) { }
        public void NotifyViewFilled() => EventsHandler?.OnViewFilled();
    }
}
