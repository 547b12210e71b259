// The plainest working form of the add dialog of the hire virtual terminal's function keys, which no file holds
// (see VirtualTerminalPlainEditView).
using System;
using System.Linq;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>A new function key of the virtual terminal: the key, its function and a description.</summary>
    public class VirtualTerminalFunctionKeyAddView : VirtualTerminalPlainEditView, IVirtualTerminalFunctionKeyAddView
    {
        public VirtualTerminalFunctionKeyAddView() : base("LabelKeyCode", "Key")
        {
        }

        public new IVirtualTerminalFunctionKeyAddViewEvents EventsHandler
        {
            get => base.EventsHandler as IVirtualTerminalFunctionKeyAddViewEvents;
            set => base.EventsHandler = value;
        }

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
