// The plainest working form of the hire virtual terminal's input and function key add and edit dialogs, which no
// file holds: the input or key, its function and a description.
using System.Collections.Generic;
using System.Windows.Forms;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The fields the virtual terminal's input and function key dialogs share: what is assigned, its function, a description.</summary>
    public class VirtualTerminalPlainEditView : PlainFieldsEditView
    {
        protected readonly ComboBox assigned, function;
        protected readonly TextBox description;

        protected VirtualTerminalPlainEditView(string assignedKey, string assignedText)
        {
            Height = 200;
            assigned = ChoiceField(assignedKey, assignedText);
            function = ChoiceField("LabelFunction", "Function");
            description = TextField("LabelDescription", "Description");
        }

        /// <summary>Shows an assignment being edited.</summary>
        protected void Show(int assignedId, int functionCode, string text)
        {
            Select(assigned, assignedId);
            Select(function, functionCode);
            description.Text = text;
        }

        public void FillFunctions(IList<Function> functions) => Fill(function, functions, f => f.Code, f => f.DisplayName ?? f.CodeAndName);
        public int FunctionCode => SelectedID(function) ?? 0;
        public string Description => description.Text;
        public string LabelFunction { set => SetLabel("LabelFunction", value); }
        public string LabelDescription { set => SetLabel("LabelDescription", value); }
        public string GroupGeneralText { set { } }
        public string ComboBoxFunctionNullText { set { } }
    }
}
