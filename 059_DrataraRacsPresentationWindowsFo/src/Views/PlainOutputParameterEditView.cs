// The plainest working form of the output dialogs of access points, main boards and power supplies, which no file
// holds: the shared output fields (PlainOutputEditView) and the function's parameter. A parameter that no list holds
// yet stays as it was shown.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Dratara.Domain.Core.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>An output assignment whose function takes a parameter chosen from a list.</summary>
    public class PlainOutputParameterEditView : PlainOutputEditView
    {
        protected readonly ComboBox parameter;

        public PlainOutputParameterEditView()
        {
            parameter = ChoiceField("LabelParameter", "Parameter");
            function.SelectionChangeCommitted += (s, e) => OnFunctionChanged();
        }

        /// <summary>Sets the parameter for the function chosen.</summary>
        protected virtual void OnFunctionChanged()
        {
        }

        public int? ParameterValue => parameter.Enabled ? SelectedID(parameter) ?? parameter.Tag as int? : null;

        public void FillParameterValues(IEnumerable<ParameterValue> values)
        {
            Fill(parameter, values, v => v.Value, v => v.Name);
        }

        public void ClearAndDisableParameterSettings()
        {
            Fill(parameter, new ParameterValue[0], v => null, v => v.Name);
            Select(parameter, null);
            parameter.Enabled = false;
        }

        public void EnableParameterSettings() => parameter.Enabled = true;
        public void SetParameterLabel(string labelText) => SetLabel("LabelParameter", labelText);
        public string GroupParameterSettingsText { set { } }

        protected override Control[] Settings => base.Settings.Concat(new Control[] { parameter }).ToArray();
    }
}
