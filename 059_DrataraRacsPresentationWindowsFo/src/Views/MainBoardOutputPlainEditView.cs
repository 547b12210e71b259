// The plainest working form of the main board's output add and edit dialogs, which no file holds: the output
// fields with a parameter, chosen from a list or typed (PlainOutputParameterEditView and one more row).
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The fields a main board output's add and edit dialogs share.</summary>
    public class MainBoardOutputPlainEditView : PlainOutputParameterEditView
    {
        private readonly NumericUpDown txtParameter = new NumericUpDown { Maximum = int.MaxValue, Enabled = false };

        public MainBoardOutputPlainEditView()
        {
            AddRow("LabelTxtParameter", "Parameter value", txtParameter);
        }

        public int? ParameterTextEditValue => txtParameter.Enabled ? (int)txtParameter.Value : (int?)null;

        public void ClearAndDisableAllParameterSettings()
        {
            ClearAndDisableParameterSettings();
            txtParameter.Value = 0;
            txtParameter.Enabled = false;
        }

        public void EnableComboParameterSettings() => EnableParameterSettings();
        public void EnableTxtParameterSettings() => txtParameter.Enabled = true;
        public void SetComboParameterLabel(string labelText) => SetParameterLabel(labelText);
        public void SetTxtParameterLabel(string labelText) => SetLabel("LabelTxtParameter", labelText);
        public void SetTxtParameterDefaultValue(int defaultValue) => txtParameter.Value = System.Math.Max(0, defaultValue);
        public void FillComboParameterValue(int? parameter) => Select(this.parameter, parameter);
        public void FillTxtParameterValue(int? parameter) => txtParameter.Value = System.Math.Max(0, parameter ?? 0);

        public string ComboBoxParameterNullText { set { } }
        public string ComboBoxParameterClearButtonText { set { } }
        public string LabelParameterDisabledText { get; set; }
    }
}
