/*
 * Shows a fingerprint device's name, address and port and the progress of a configuration
 * synchronization, with Start and Abort raising commands on EventsHandler. The device data are
 * read from the base class's CurrentProcess when FillCurrentProcessDeviceInfo is called. Each
 * change to the device values or the bar goes through _invoker.InvokeOrRun. The buttons' enabled
 * state is not set in this class.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.Utils.Helpers;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    /// <summary>
    /// The plainest working form of the fingerprint device's configuration synchronization view, which no file holds:
    /// the device's name, address and port, and the run's progress, with Start and Abort.
    /// </summary>
    public class FingerprintConfigurationSynchronizationView : BaseConfigurationSynchronizationView, IFingerprintConfigurationSynchronizationView
    {
        private readonly GroupControl _groupDetails = new GroupControl { Dock = DockStyle.Top, Height = 98, Text = "Fingerprint device" };
        private readonly LabelControl _lblName = new LabelControl { Location = new Point(12, 26), Text = "Name:" };
        private readonly LabelControl _lblNameValue = new LabelControl { Location = new Point(160, 26) };
        private readonly LabelControl _lblAddress = new LabelControl { Location = new Point(12, 48), Text = "Address:" };
        private readonly LabelControl _lblAddressValue = new LabelControl { Location = new Point(160, 48) };
        private readonly LabelControl _lblPort = new LabelControl { Location = new Point(12, 70), Text = "Port:" };
        private readonly LabelControl _lblPortValue = new LabelControl { Location = new Point(160, 70) };
        private readonly GroupControl _groupStatus = new GroupControl { Dock = DockStyle.Fill, Text = "Status" };
        private readonly ProgressBarControl _progress = new ProgressBarControl { Location = new Point(12, 30), Width = 390 };
        private readonly SimpleButton _btnStart = new SimpleButton { Location = new Point(12, 60), Text = "Start" };
        private readonly SimpleButton _btnAbort = new SimpleButton { Location = new Point(100, 60), Text = "Abort" };
        /// <summary>
        /// Made with this control in the constructor; each overridden update runs its lambda
        /// through it.
        /// </summary>
        private readonly Invoker _invoker;

        public FingerprintConfigurationSynchronizationView()
        {
            _invoker = new Invoker(this);
            _groupDetails.Controls.AddRange(new Control[] { _lblName, _lblNameValue, _lblAddress, _lblAddressValue, _lblPort, _lblPortValue });
            _groupStatus.Controls.AddRange(new Control[] { _progress, _btnStart, _btnAbort });
            // The status group is added first so that it fills the space left once the details
            // group, docked last-added-first, takes the top.
            Controls.Add(_groupStatus);
            Controls.Add(_groupDetails);
            // EventsHandler is read at click time, so a handler set later still gets the commands.
            _btnStart.Click += (sender, e) => EventsHandler?.OnStartCommand();
            _btnAbort.Click += (sender, e) => EventsHandler?.OnAbortCommand();
        }

        public new IFingerprintConfigurationSynchronizationViewEvents EventsHandler
        {
            // Null when the base handler does not implement this interface, and then the buttons
            // do nothing.
            get { return base.EventsHandler as IFingerprintConfigurationSynchronizationViewEvents; }
            set { base.EventsHandler = value; }
        }

        public override void FillCurrentProcessDeviceInfo()
        {
            _invoker.InvokeOrRun(() =>
            {
                _lblNameValue.Text = CurrentProcess.DeviceName;
                _lblAddressValue.Text = CurrentProcess.Address;
                // The port goes to its own label as given, not joined to the address.
                _lblPortValue.Text = CurrentProcess.Port;
            });
        }

        public override void SetProgress(int progress)
        {
            _invoker.InvokeOrRun(() => _progress.Position = progress);
        }

        public override void ClearSynchronizationStatus()
        {
            // Resets only the bar; the device labels keep their values.
            _invoker.InvokeOrRun(() => _progress.Position = 0);
        }

        /// <summary>
        /// These setters put localized text on the existing labels, groups and buttons.
        /// </summary>
        public string GroupAccessFingerprintDetailsText { set { _groupDetails.Text = value; } }

        public string LabelAccessFingerprintName { set { _lblName.Text = value; } }

        public string LabelAccessFingerprintAddress { set { _lblAddress.Text = value; } }

        public string LabelAccessFingerprintPort { set { _lblPort.Text = value; } }

        public string GroupSynchronizationStatusText { set { _groupStatus.Text = value; } }

        public string ButtonStartText { set { _btnStart.Text = value; } }

        public string ButtonAbortText { set { _btnAbort.Text = value; } }
    }
}
