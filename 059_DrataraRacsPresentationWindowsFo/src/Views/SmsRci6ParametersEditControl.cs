/*
 * Edits the two parameters of an RCI6 SMS gateway, its IP address and port, as name-value pairs.
 * FillControls copies values into the two boxes by parameter name, and GetParameters builds the
 * pairs back from the boxes. SetLabelText renames the captions by the same names, so all three
 * rely on the same two strings.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Cytabex.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The parameters of an RCI6 SMS gateway in their plainest form: its IP address and port, each under its caption.
    /// </summary>
    public class SmsRci6ParametersEditControl : BaseSmsGateParametersEditControl
    {
        private readonly LabelControl lblIpAddress = new LabelControl { Text = "IP address", Location = new Point(4, 7) };
        private readonly LabelControl lblPort = new LabelControl { Text = "Port", Location = new Point(4, 33) };
        /// <summary>
        /// Each box holds the value of the parameter named in FillControls and GetParameters.
        /// </summary>
        public TextEdit txtIpAddress = new TextEdit { Location = new Point(110, 4), Width = 200 };
        public ButtonEdit txtPort = new ButtonEdit { Location = new Point(110, 30), Width = 80 };

        public SmsRci6ParametersEditControl()
        {
            Controls.AddRange(new Control[] { lblIpAddress, txtIpAddress, lblPort, txtPort });
        }

        public override void FillControls(IList<SmsGateParameter> smsGateParameters)
        {
            // Boxes for names not found in the list keep their previous text, so ClearControls is
            // needed first to drop old values.
            foreach (var parameter in smsGateParameters)
            {
                // Names other than "IpAddress" and "Port" are ignored; if a name appears twice,
                // the last value wins.
                switch (parameter.Name)
                {
                    case "IpAddress":
                        txtIpAddress.Text = parameter.Value;
                        break;
                    case "Port":
                        txtPort.Text = parameter.Value;
                        break;
                }
            }
        }

        public override void ClearControls()
        {
            txtIpAddress.Text = string.Empty;
            txtPort.Text = string.Empty;
        }

        public override IList<SmsGateParameter> GetParameters()
        {
            // Both pairs are always returned, even when a box is empty; an empty port gives Value
            // "".
            return new List<SmsGateParameter>
            {
                new SmsGateParameter { Name = "IpAddress", Value = txtIpAddress.Text },
                new SmsGateParameter { Name = "Port", Value = txtPort.Text }
            };
        }

        /// <summary>
        /// Parameter names that do not match leave both captions unchanged.
        /// </summary>
        internal override void SetLabelText(string parameterName, string text)
        {
            switch (parameterName)
            {
                case "IpAddress":
                    lblIpAddress.Text = text;
                    break;
                case "Port":
                    lblPort.Text = text;
                    break;
            }
        }
    }
}
