// The plainest working form of the edit dialog of the hire virtual terminal's inputs, which no file holds
// (see VirtualTerminalPlainEditView).
using System.Collections.Generic;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>An input of the virtual terminal as it is assigned.</summary>
    public class VirtualTerminalInputEditView : VirtualTerminalPlainEditView, IVirtualTerminalInputEditView
    {
        public VirtualTerminalInputEditView() : base("LabelInput", "Input")
        {
        }

        public new IVirtualTerminalInputEditViewEvents EventsHandler
        {
            get => base.EventsHandler as IVirtualTerminalInputEditViewEvents;
            set => base.EventsHandler = value;
        }

        public void FillControls(VirtualTerminalInput virtualTerminalInput) =>
            Show(virtualTerminalInput.DeviceObjectID, virtualTerminalInput.FunctionCode, virtualTerminalInput.Description);

        public void FillInputs(IList<DeviceObject> inputs) => Fill(assigned, inputs, o => o.ID, o => o.DisplayName ?? o.ObjectName);
        public int InputId => SelectedID(assigned) ?? 0;
        public string LabelInput { set => SetLabel("LabelInput", value); }
        public string ComboBoxDeviceObjectNullText { set { } }
    }
}
