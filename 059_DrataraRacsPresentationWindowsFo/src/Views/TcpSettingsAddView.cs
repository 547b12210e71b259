// The plainest working form of the TCP settings add dialog, which no file holds; Test sends a frame as the edit dialog's does.
using System.Windows.Forms;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>New TCP settings' name, IP address, port and description, one row each.</summary>
    public class TcpSettingsAddView : PlainFieldsEditView, ITcpSettingsAddView
    {
        private readonly TextBox name, ipAddress, description;
        /// <summary>
        /// Minimum stays at 0 and Maximum is 65535, the range of a TCP port, so the (int) cast in
        /// Port always fits.
        /// </summary>
        private readonly NumericUpDown port = new NumericUpDown { Maximum = 65535 };

        /// <summary>
        /// Adds one row per field in display order; the Test button sits in a row with an empty
        /// caption under the key btnTest.
        /// </summary>
        public TcpSettingsAddView()
        {
            name = TextField("LabelName", "Name");
            ipAddress = TextField("LabelIpAddress", "IP address");
            AddRow("LabelPort", "Port", port);
            description = TextField("LabelDescription", "Description");
            var test = new Button { Text = "Test", AutoSize = true };
            // The button sends nothing itself: the click only raises OnSendFrameTestCommand, and
            // nothing happens when no handler of the add dialog's type is set.
            test.Click += (s, e) => EventsHandler?.OnSendFrameTestCommand();
            AddRow("btnTest", "", test);
        }

        public new ITcpSettingsAddViewEvents EventsHandler
        {
            get => base.EventsHandler as ITcpSettingsAddViewEvents;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// Goes through the Safe setters, so a null address shows as empty and a port outside the
        /// range is clamped.
        /// </summary>
        public void SetDefaultValues(TcpSettings tcpSettings)
        {
            name.Text = tcpSettings.Name;
            SafeSetIpAddress(tcpSettings.IpAddress);
            SafeSetIpPort(tcpSettings.Port);
            description.Text = tcpSettings.Description;
        }

        public string ObjectName => name.Text;
        public string Description => description.Text;
        public string IpAddress => ipAddress.Text;
        public int Port => (int)port.Value;

        public void SafeSetIpAddress(string address) => ipAddress.Text = address ?? string.Empty;
        /// <summary>
        /// Clamps first because NumericUpDown.Value throws for a value outside Minimum..Maximum;
        /// for example, 70000 becomes 65535 and -1 becomes 0.
        /// </summary>
        public void SafeSetIpPort(int port) => this.port.Value = System.Math.Max(this.port.Minimum, System.Math.Min(this.port.Maximum, port));

        public string LabelName { set => SetLabel("LabelName", value); }
        public string LabelDescription { set => SetLabel("LabelDescription", value); }
        public string LabelGroupGeneral { set { } }
        public string LabelIpAddress { set => SetLabel("LabelIpAddress", value); }
        public string LabelPort { set => SetLabel("LabelPort", value); }
    }
}
