// The plainest working form of the edit dialog of one of a network's outputs, which no file holds
// (see PlainOutputEditView).
using System.Collections.Generic;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>An output of a network as it is assigned: the output, its function and settings.</summary>
    public class NetworkOutputEditView : PlainOutputEditView, INetworkOutputEditView
    {
        public NetworkOutputEditView()
        {
            SetRowVisible(outputCommands, false);
        }

        public new INetworkOutputEditViewEvents EventsHandler
        {
            get => base.EventsHandler as INetworkOutputEditViewEvents;
            set => base.EventsHandler = value;
        }

        public void FillControls(NetworkOutput networkOutput, IList<ListItem> timeUnits)
        {
            ShowAssignment(networkOutput.OutputID, networkOutput.FunctionCode, timeUnits);
            ShowSettings(networkOutput.Priority, networkOutput.TriggeringMode, networkOutput.OutputTimer, networkOutput.OutputTimerTimeUnit, networkOutput.SignalType, networkOutput.SwitchingFrequency,
                networkOutput.Pattern, networkOutput.NumberOfCycles);
        }
    }
}
