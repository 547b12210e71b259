/*
 * Lists the connected device's messages while the form is open: it subscribes to the device's
 * message event when built and unsubscribes when closed. Each message is passed to the window's
 * thread with BeginInvoke before the list changes, and is shown after its local time, for example
 * "14:03:07.125 " and then the text.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Infrastructure.Device;

namespace Dratara.Vdm.Presentation.Core
{
    /// <summary>
    /// Lists the messages that the connected device exchanges, while the form is open.
    /// </summary>
    public class CommunicationMonitor : XtraForm
    {
        private readonly ListBox _messages = new ListBox { Dock = DockStyle.Fill };
        /// <summary>
        /// Read once, when the form is built; null when the device raises no messages, which leaves
        /// the list empty.
        /// </summary>
        private readonly IMessageNotifier _device = CurrentConnection.Instance.CurrentDevice as IMessageNotifier;

        public CommunicationMonitor()
        {
            Text = "Communication Monitor";
            Controls.Add(_messages);
            if (_device != null)
                _device.MessageNotified += DeviceMessageNotified;
        }

        private void DeviceMessageNotified(object sender, string message)
        {
            BeginInvoke(new Action(() => _messages.Items.Add(DateTime.Now.ToString("HH:mm:ss.fff ") + message)));
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            if (_device != null)
                _device.MessageNotified -= DeviceMessageNotified;
            base.OnFormClosed(e);
        }
    }
}
