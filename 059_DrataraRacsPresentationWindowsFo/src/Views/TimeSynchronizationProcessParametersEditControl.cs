// The plainest working form of the time synchronization process's parameter editor, which no file holds.
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using DevExpress.XtraEditors;
using Dratara.Domain.Communication.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Helpers;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    /// <summary>The process's timer interval (its parameter TimerInterval) in a spin editor.</summary>
    public class TimeSynchronizationProcessParametersEditControl : BaseCommunicationProcessParametersEditControl
    {
        /// <summary>
        /// Name of the one parameter this editor reads and writes; it is also the spin editor's Tag
        /// and the key used to look up validation errors.
        /// </summary>
        private const string TimerIntervalName = "TimerInterval";
        private readonly LabelControl _labelTimerInterval = new LabelControl { Location = new Point(6, 9) };
        private readonly SpinEdit _spinTimerInterval = new SpinEdit { Name = "spinTimerInterval", Tag = TimerIntervalName, Location = new Point(200, 6), Width = 120 };
        /// <summary>
        /// Holds the list last given to SetParameters. GetParameters changes this same list in
        /// place and returns it, so the caller's list gets the added or updated entry.
        /// </summary>
        private IList<CommunicationServerProcessParameter> _parameters = new List<CommunicationServerProcessParameter>();

        public TimeSynchronizationProcessParametersEditControl()
        {
            Controls.Add(_labelTimerInterval);
            Controls.Add(_spinTimerInterval);
            Height = 34;
        }

        public string LabelTimerInterval
        {
            set { _labelTimerInterval.Text = value; }
        }

        public override void ClearControls()
        {
            _spinTimerInterval.EditValue = null;
        }

        public override void SetParameters(IList<CommunicationServerProcessParameter> parameters)
        {
            _parameters = parameters;
            // With no TimerInterval entry, ?. yields null and the spin editor is left empty;
            // otherwise the stored text becomes an int through AsIntValue.
            _spinTimerInterval.EditValue = parameters.FirstOrDefault(p => p.Name == TimerIntervalName)?.Value.AsIntValue();
        }

        public override IList<CommunicationServerProcessParameter> GetParameters()
        {
            // An existing entry is reused; only when none is found is a new one created and
            // appended, so repeated calls never add duplicates.
            var parameter = _parameters.FirstOrDefault(p => p.Name == TimerIntervalName);
            if (parameter == null)
            {
                parameter = new CommunicationServerProcessParameter { Name = TimerIntervalName };
                _parameters.Add(parameter);
            }
            // Invariant culture keeps the stored text the same on every machine: a spin value of
            // -5 is always written as "-5".
            parameter.Value = _spinTimerInterval.EditValue.AsIntValue().ToString(CultureInfo.InvariantCulture);
            return _parameters;
        }

        /// <summary>Marks the editor with the errors about its parameter.</summary>
        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // A null result, or one with no errors for this parameter, leaves the editor as it is;
            // errors are shown only against the spin editor.
            if (validationResult != null && validationResult.HasErrors(TimerIntervalName))
            {
                ShowErrors(validationResult.GetPropertyValidationErrorMessage(TimerIntervalName), TimerIntervalName, _spinTimerInterval);
            }
        }
    }
}
