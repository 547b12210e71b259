// The plainest working form of the virtual terminal input list view, which no file holds.
using System.Collections.Generic;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The inputs of a virtual terminal: input line, function, description.
    /// </summary>
    public class VirtualTerminalInputListView : PlainEntityListView<VirtualTerminalInput>, IVirtualTerminalInputListView
    {
        public VirtualTerminalInputListView()
            : base("DeviceObjectDisplayDescription", "Input", "FunctionCode", "Function", "Description", "Description")
        {
        }

        public new IVirtualTerminalInputListViewEvents EventsHandler
        {
            get => base.EventsHandler as IVirtualTerminalInputListViewEvents;
            set => base.EventsHandler = value;
        }

        public string GridColumnInputCaption { get; set; }
        public string GridColumnFunctionCaption { get; set; }

        public void FillControls(IList<VirtualTerminalInput> virtualTerminalInputs)
        {
            Fill(virtualTerminalInputs);
        }
    }
}
