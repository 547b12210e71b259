// The plainest working form of the virtual terminal output list view, which no file holds.
using System.Collections.Generic;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The outputs of a virtual terminal: output line, function, description.
    /// </summary>
    public class VirtualTerminalOutputListView : PlainEntityListView<VirtualTerminalOutput>, IVirtualTerminalOutputListView
    {
        /// <summary>
        /// Each pair of strings names a property of the row type followed by its caption: output
        /// line, function, then description, in that order.
        /// </summary>
        public VirtualTerminalOutputListView()
            : base("DeviceObjectDisplayDescription", "Output", "FunctionCode", "Function", "Description", "Description")
        {
        }

        public new IVirtualTerminalOutputListViewEvents EventsHandler
        {
            // The as cast gives null rather than an exception when the stored handler is of
            // another type.
            get => base.EventsHandler as IVirtualTerminalOutputListViewEvents;
            // The value goes to the base, so the typed and untyped properties share one handler.
            set => base.EventsHandler = value;
        }

        public string GridColumnOutputCaption { get; set; }
        public string GridColumnOutputRepositoryItemNameCaption { get; set; }
        public string GridColumnFunctionCaption { get; set; }
        public string GridColumnFunctionRepositoryItemNameCaption { get; set; }
        public string GridColumnFunctionRepositoryItemNameCode { get; set; }
        public string GridColumnPriorityCaption { get; set; }
        public string GridColumnTriggeringModeCaption { get; set; }
        public string GridColumnOutputTimerCaption { get; set; }
        public string GridColumnOutputTimerTimeUnitCaption { get; set; }
        public string GridColumnSwitchingFrequencyCaption { get; set; }
        public string GridColumnPatternCaption { get; set; }
        public string GridColumnNumberOfCyclesCaption { get; set; }
        public string GridColumnParameterTypeCaption { get; set; }
        public string GridColumnParameterValueCaption { get; set; }

        public void FillControls(IList<VirtualTerminalOutput> virtualTerminalOutputs)
        {
            // The list is handed to the base Fill as it is, without being copied here; what Fill
            // does with it decides how the rows are bound.
            Fill(virtualTerminalOutputs);
        }
    }
}
