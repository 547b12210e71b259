// The plainest working form of the edit dialog of the hire virtual terminal's function keys, which no file holds
// (see VirtualTerminalPlainEditView).
using System;
using System.Linq;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>A function key of the virtual terminal as it is assigned.</summary>
    public class VirtualTerminalFunctionKeyEditView : VirtualTerminalPlainEditView, IVirtualTerminalFunctionKeyEditView
    {
        public VirtualTerminalFunctionKeyEditView() : base("LabelKeyCode", "Key")
        {
        }

        public new IVirtualTerminalFunctionKeyEditViewEvents EventsHandler
        {
            get => base.EventsHandler as IVirtualTerminalFunctionKeyEditViewEvents;
            set => base.EventsHandler = value;
        }

        public void FillControls(VirtualTerminalFunctionKey virtualTerminalFunctionKey) =>
            Show(virtualTerminalFunctionKey.KeyCode, virtualTerminalFunctionKey.FunctionCode, virtualTerminalFunctionKey.Description);

        /// <summary>Offers the keys that no other function key of the terminal uses.</summary>
        public void FillFunctionKeyCodes(int[] alreadyUsedFunctionKeys)
        {
            var keys = Enum.GetValues(typeof(KeyCodes)).Cast<KeyCodes>().Where(k => !(alreadyUsedFunctionKeys ?? new int[0]).Contains((int)k));
            Fill(assigned, keys, k => (int)k, k => k.ToString());
        }

        public short KeyCode => (short)(SelectedID(assigned) ?? 0);
        public string LabelKeyCode { set => SetLabel("LabelKeyCode", value); }
    }
}
