/*
 * Shows the synchronization of one key depositor terminal's configuration: its device name and MAC
 * address, a progress bar and a Start button. The base view holds the current process and the
 * events handler; the Start click goes to that handler's OnStartCommand, and the handler drives
 * the run through the overridden fill, progress and clear methods. Each of those builds a delegate
 * that touches the controls and hands it to an Invoker built over the view. The write-only text
 * properties let the texts of the group captions, labels and button be replaced after
 * construction.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.Utils.Helpers;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    /// <summary>
    /// The plainest working form of the key depositor terminal's configuration synchronization view, which no file
    /// holds: the terminal's name and MAC address, and the run's progress, with Start.
    /// </summary>
    public class KeyDepositorConfigurationSynchronizationView : BaseConfigurationSynchronizationView, IKeyDepositorConfigurationSynchronizationView
    {
        private readonly GroupControl _groupDetails = new GroupControl { Dock = DockStyle.Top, Height = 76, Text = "Key depositor terminal" };
        private readonly LabelControl _lblName = new LabelControl { Location = new Point(12, 26), Text = "Name:" };
        private readonly LabelControl _lblNameValue = new LabelControl { Location = new Point(160, 26) };
        private readonly LabelControl _lblMacAddress = new LabelControl { Location = new Point(12, 48), Text = "MAC address:" };
        private readonly LabelControl _lblMacAddressValue = new LabelControl { Location = new Point(160, 48) };
        private readonly GroupControl _groupStatus = new GroupControl { Dock = DockStyle.Fill, Text = "Status" };
        private readonly ProgressBarControl _progress = new ProgressBarControl { Location = new Point(12, 30), Width = 390 };
        private readonly SimpleButton _btnStart = new SimpleButton { Location = new Point(12, 60), Text = "Start" };
        private readonly Invoker _invoker;

        public KeyDepositorConfigurationSynchronizationView()
        {
            _invoker = new Invoker(this);
            _groupDetails.Controls.AddRange(new Control[] { _lblName, _lblNameValue, _lblMacAddress, _lblMacAddressValue });
            _groupStatus.Controls.AddRange(new Control[] { _progress, _btnStart });
            // The Fill group is added before the Top group because WinForms docks the last-added
            // control first. The details group therefore takes its 76 pixels at the top, and the
            // status group fills what is left rather than covering it.
            Controls.Add(_groupStatus);
            Controls.Add(_groupDetails);
            // When no handler is set, or the set one is not of the key depositor events type, the
            // click does nothing.
            _btnStart.Click += (sender, e) => EventsHandler?.OnStartCommand();
        }

        /// <summary>
        /// Hides the base property with a typed view of the same stored handler. The getter uses
        /// "as", so a handler of another type reads back as null.
        /// </summary>
        public new IKeyDepositorConfigurationSynchronizationViewEvents EventsHandler
        {
            get { return base.EventsHandler as IKeyDepositorConfigurationSynchronizationViewEvents; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// CurrentProcess is read inside the delegate, so the labels show the process as it is when
        /// the delegate runs.
        /// </summary>
        public override void FillCurrentProcessDeviceInfo()
        {
            _invoker.InvokeOrRun(() =>
            {
                _lblNameValue.Text = CurrentProcess.DeviceName;
                _lblMacAddressValue.Text = CurrentProcess.Address;
            });
        }

        public override void SetProgress(int progress)
        {
            _invoker.InvokeOrRun(() => _progress.Position = progress);
        }

        public override void ClearSynchronizationStatus()
        {
            // Only the bar is reset; the name and MAC address labels keep their text.
            _invoker.InvokeOrRun(() => _progress.Position = 0);
        }

        public string GroupKeyDepositorDetailsText { set { _groupDetails.Text = value; } }

        public string LabelKeyDepositorTerminalName { set { _lblName.Text = value; } }

        public string LabelKeyDepositorTerminalMacAddress { set { _lblMacAddress.Text = value; } }

        public string GroupSynchronizationStatusText { set { _groupStatus.Text = value; } }

        public string ButtonStartText { set { _btnStart.Text = value; } }
    }
}
