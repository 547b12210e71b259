// The plainest working form of the add dialog of the hire virtual terminal's inputs, which no file holds
// (see VirtualTerminalPlainEditView).
using System.Collections.Generic;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>A new input of the virtual terminal: the device object, its function and a description.</summary>
    public class VirtualTerminalInputAddView : VirtualTerminalPlainEditView, IVirtualTerminalInputAddView
    {
        public VirtualTerminalInputAddView() : base("LabelInput", "Input")
        {
        }

        public new IVirtualTerminalInputAddViewEvents EventsHandler
        {
            get => base.EventsHandler as IVirtualTerminalInputAddViewEvents;
            set => base.EventsHandler = value;
        }

        public void FillInputs(IList<DeviceObject> inputs) => Fill(assigned, inputs, o => o.ID, o => o.DisplayName ?? o.ObjectName);
        public int InputId => SelectedID(assigned) ?? 0;
        public string LabelInput { set => SetLabel("LabelInput", value); }
        public string ComboBoxDeviceObjectNullText { set { } }
    }
}
