// The plainest working form of the system settings dialog, which no file holds.
using System.Windows.Forms;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The system settings: the settings hold no value to show, so the dialog offers the list of the PIN factors
    /// that several credentials share, and says when such factors stand in the way.
    /// </summary>
    public class RacsSystemSettingsEditView : PlainFieldsEditView, IRacsSystemSettingsEditView
    {
        private readonly Button showDuplicatedPinFactors = new Button { Text = "Duplicated PIN factors", AutoSize = true };
        private readonly Label factorsError = new Label { AutoSize = true, ForeColor = System.Drawing.Color.Red, Visible = false };

        public RacsSystemSettingsEditView()
        {
            AddRow("ButtonShowDuplicatedPinFactors", "", showDuplicatedPinFactors);
            AddRow("LabelFactorsWithSameValueError", "", factorsError);
            showDuplicatedPinFactors.Click += (s, e) => EventsHandler?.OnShowDuplicatedPinFactorsList();
        }

        public new IRacsSystemSettingsEditViewEvents EventsHandler
        {
            get => base.EventsHandler as IRacsSystemSettingsEditViewEvents;
            set => base.EventsHandler = value;
        }

        public void RefreshSettings()
        {
        }

        public void UpdateViewFromConfiguration(RacsSystemSettings currentSettings)
        {
        }

        public void ShowFactorsWithSameValueError(string lastExceptionMessage)
        {
            factorsError.Text = lastExceptionMessage;
            factorsError.Visible = true;
        }

        public void HideFactorsWithSameValueError() => factorsError.Visible = false;

        public string ButtonShowDuplicatedPinFactorsText { set { if (!string.IsNullOrEmpty(value)) showDuplicatedPinFactors.Text = value; } }
    }
}
