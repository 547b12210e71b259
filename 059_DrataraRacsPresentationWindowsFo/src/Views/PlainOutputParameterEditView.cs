// The plainest working form of the output dialogs of access points, main boards and power supplies, which no file
// holds: the shared output fields (PlainOutputEditView) and the function's parameter.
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
        }

        public int? ParameterValue => parameter.Enabled ? SelectedID(parameter) : null;

        public void FillParameterValues(IEnumerable<ParameterValue> values)
        {
            Fill(parameter, values, v => int.TryParse(v.Value, out var n) ? n : (int?)null, v => v.Name);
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

        private Control[] Settings => new Control[] { priority, triggeringMode, outputTimer, timeUnit, signalType, switchingFrequency, pattern, numberOfCycles, parameter };
        private object[] savedValues;

        /// <summary>Locks the settings, first keeping their values when asked, for UnblockSettings to put back.</summary>
        protected void BlockSettings(bool withSavingControlValues)
        {
            if (withSavingControlValues) savedValues = Settings.Select(ValueOf).ToArray();
            foreach (var control in Settings) control.Enabled = false;
        }

        protected void UnblockSettings()
        {
            var settings = Settings;
            for (var i = 0; i < settings.Length; i++)
            {
                settings[i].Enabled = true;
                if (savedValues != null) Restore(settings[i], savedValues[i]);
            }
            savedValues = null;
        }

        private static object ValueOf(Control control)
        {
            if (control is ComboBox box) return box.SelectedIndex;
            if (control is NumericUpDown number) return number.Value;
            return control.Text;
        }

        private static void Restore(Control control, object value)
        {
            if (control is ComboBox box) box.SelectedIndex = (int)value;
            else if (control is NumericUpDown number) number.Value = (decimal)value;
            else control.Text = (string)value;
        }
    }
}
