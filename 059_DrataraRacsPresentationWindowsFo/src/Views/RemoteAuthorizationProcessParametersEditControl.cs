// The plainest working form of the remote authorization process's parameter editor, which no file holds.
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
    /// <summary>The port the process listens on for remote authorizations (its parameter RemotePort) in a spin editor, with its hint below.</summary>
    public class RemoteAuthorizationProcessParametersEditControl : BaseCommunicationProcessParametersEditControl
    {
        /// <summary>
        /// One name serves as the parameter's Name, the spin editor's Tag and the validation key,
        /// so all three must stay equal.
        /// </summary>
        private const string RemotePortName = "RemotePort";
        /// <summary>
        /// Positions are fixed: the label at the left, the editor at x=200 on the same row, and the
        /// hint on a second row.
        /// </summary>
        private readonly LabelControl _labelRemotePort = new LabelControl { Location = new Point(6, 9) };
        private readonly SpinEdit _spinRemotePort = new SpinEdit { Name = "spinRemotePort", Tag = RemotePortName, Location = new Point(200, 6), Width = 120 };
        private readonly LabelControl _labelRemotePortInfo = new LabelControl { Location = new Point(6, 36) };
        /// <summary>
        /// Starts as an empty list so GetParameters works before any SetParameters call.
        /// </summary>
        private IList<CommunicationServerProcessParameter> _parameters = new List<CommunicationServerProcessParameter>();

        public RemoteAuthorizationProcessParametersEditControl()
        {
            // Caps the port at 65535, the largest value a ushort holds.
            _spinRemotePort.Properties.MaxValue = ushort.MaxValue;
            Controls.Add(_labelRemotePort);
            Controls.Add(_spinRemotePort);
            Controls.Add(_labelRemotePortInfo);
            Height = 58;
        }

        public string LabelRemotePort
        {
            set { _labelRemotePort.Text = value; }
        }

        public string LabelRemotePortInfo
        {
            set { _labelRemotePortInfo.Text = value; }
        }

        public override void ClearControls()
        {
            _spinRemotePort.EditValue = null;
        }

        public override void SetParameters(IList<CommunicationServerProcessParameter> parameters)
        {
            // Keeps the caller's list itself, so GetParameters later changes and returns that same
            // list.
            _parameters = parameters;
            // When no RemotePort entry exists, the null-conditional chain yields null and the
            // editor is left empty.
            _spinRemotePort.EditValue = parameters.FirstOrDefault(p => p.Name == RemotePortName)?.Value.AsIntValue();
        }

        public override IList<CommunicationServerProcessParameter> GetParameters()
        {
            var parameter = _parameters.FirstOrDefault(p => p.Name == RemotePortName);
            // A missing entry is appended, so the returned list always holds a RemotePort
            // parameter.
            if (parameter == null)
            {
                parameter = new CommunicationServerProcessParameter { Name = RemotePortName };
                _parameters.Add(parameter);
            }
            // The value is written with the invariant culture, so a port of 5000 is stored as
            // "5000" with no group separators.
            parameter.Value = _spinRemotePort.EditValue.AsIntValue().ToString(CultureInfo.InvariantCulture);
            return _parameters;
        }

        /// <summary>Marks the editor with the errors about its parameter.</summary>
        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // Nothing is marked when the result is null or holds no error for RemotePort.
            if (validationResult != null && validationResult.HasErrors(RemotePortName))
            {
                ShowErrors(validationResult.GetPropertyValidationErrorMessage(RemotePortName), RemotePortName, _spinRemotePort);
            }
        }
    }
}
