/*
 * Shows one controller's name and address, the synchronization settings the presenter fills in and
 * later reads back, and the status of a run. Start and Abort clicks go straight to EventsHandler
 * as commands. The view follows only the process handed to SetCurrentProcess. While it follows
 * one, each PropertyChanged of that process redraws the progress, the operation text and which
 * button is enabled, sent to the UI thread by the private Invoke. SetProgress and
 * ClearSynchronizationStatus are sent the same way when called from another thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Cytabex.Application.Views.StandardView.Common;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Racs.Application.Views.StandardView.Common;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    /// <summary>
    /// Sends a controller its configuration: the controller's name and address, the settings of the run (mode,
    /// copy of the dynamic data, states of the objects kept) and the run's status and progress, with Start and
    /// Abort.
    /// </summary>
    public class ControllerConfigurationSynchronizationView : Dratara.Presentation.WindowsForms.Core.View, IControllerConfigurationSynchronizationView
    {
        private readonly GroupControl _groupDetails = new GroupControl { Dock = DockStyle.Top, Height = 76, Text = "Controller" };
        private readonly LabelControl _lblName = new LabelControl { Location = new Point(12, 26), Text = "Name:" };
        private readonly LabelControl _lblNameValue = new LabelControl { Location = new Point(160, 26) };
        private readonly LabelControl _lblAddress = new LabelControl { Location = new Point(12, 48), Text = "Address:" };
        private readonly LabelControl _lblAddressValue = new LabelControl { Location = new Point(160, 48) };
        private readonly GroupControl _groupSettings = new GroupControl { Dock = DockStyle.Top, Height = 104, Text = "Settings" };
        private readonly LabelControl _lblMode = new LabelControl { Location = new Point(12, 30), Text = "Mode:" };
        private readonly LookUpEdit _lueMode = new LookUpEdit { Location = new Point(160, 26), Width = 240 };
        private readonly CheckEdit _checkCopyDynamicData = new CheckEdit { Location = new Point(12, 54), Width = 390, Text = "Copy dynamic data from the old configuration" };
        private readonly CheckEdit _checkPreserveStates = new CheckEdit { Location = new Point(12, 78), Width = 390, Text = "Preserve states of objects" };
        private readonly GroupControl _groupStatus = new GroupControl { Dock = DockStyle.Fill, Text = "Status" };
        private readonly ProgressBarControl _progress = new ProgressBarControl { Location = new Point(12, 30), Width = 390 };
        private readonly LabelControl _lblOperation = new LabelControl { Location = new Point(12, 58) };
        private readonly SimpleButton _btnStart = new SimpleButton { Location = new Point(12, 84), Text = "Start" };
        private readonly SimpleButton _btnAbort = new SimpleButton { Location = new Point(100, 84), Text = "Abort" };
        /// <summary>
        /// The process whose PropertyChanged this view is subscribed to; SetCurrentProcess keeps it
        /// subscribed to at most one at a time.
        /// </summary>
        private ISynchronizationProcess _process;

        public ControllerConfigurationSynchronizationView()
        {
            _lueMode.Properties.DisplayMember = "Name";
            _lueMode.Properties.ValueMember = "ID";
            _groupDetails.Controls.AddRange(new Control[] { _lblName, _lblNameValue, _lblAddress, _lblAddressValue });
            _groupSettings.Controls.AddRange(new Control[] { _lblMode, _lueMode, _checkCopyDynamicData, _checkPreserveStates });
            _groupStatus.Controls.AddRange(new Control[] { _progress, _lblOperation, _btnStart, _btnAbort });
            // WinForms docks the last added control first, so the details group takes the top
            // edge, the settings group goes below it, and the status group, added first, fills
            // what is left; changing the order of these Adds changes that stacking.
            Controls.Add(_groupStatus);
            Controls.Add(_groupSettings);
            Controls.Add(_groupDetails);
            // EventsHandler is read at click time, so a handler set after construction still gets
            // the commands, and with none set a click does nothing.
            _btnStart.Click += (sender, e) => EventsHandler?.OnStartCommand();
            _btnAbort.Click += (sender, e) => EventsHandler?.OnAbortCommand();
        }

        /// <summary>
        /// Hides the base handler with the typed one; the click handlers above read this property.
        /// </summary>
        public new IControllerConfigurationSynchronizationViewEvents EventsHandler { get; set; }

        public void FillSynchronizationModes(IList<ListItem> modes)
        {
            _lueMode.Properties.DataSource = modes;
        }

        public void SetSynchronizationMode(byte mode)
        {
            // Stored as an int, the type the SynchronizationMode getter reads back, rather than as
            // a boxed byte, which does not equal a boxed int of the same number.
            _lueMode.EditValue = (int)mode;
        }

        public void EnableCopyDynamicDataFromOldConfiguration(bool copyDynamicDataFromOldConfiguration)
        {
            _checkCopyDynamicData.Checked = copyDynamicDataFromOldConfiguration;
        }

        public void EnablePreserveStatesOfObjects(bool preserveStatesOfObjects)
        {
            _checkPreserveStates.Checked = preserveStatesOfObjects;
        }

        public void SetProgress(int progress)
        {
            Invoke(() => _progress.Position = progress);
        }

        public void ClearSynchronizationStatus()
        {
            // Resets only the bar and the operation text; the buttons keep the state the followed
            // process last gave them.
            Invoke(() =>
            {
                _progress.Position = 0;
                _lblOperation.Text = string.Empty;
            });
        }

        public byte SynchronizationMode
        {
            // When the edit value yields no int, the mode reads as 0; after
            // SetSynchronizationMode(2) it reads as 2.
            get { return (byte)(_lueMode.EditValue.AsNullableIntValue() ?? 0); }
        }

        public bool CopyDynamicDataFromOldConfiguration
        {
            get { return _checkCopyDynamicData.Checked; }
        }

        public bool PreserveStatesOfObjects
        {
            get { return _checkPreserveStates.Checked; }
        }

        public void HideSynchronizationSettings()
        {
            _groupSettings.Visible = false;
        }

        /// <summary>Follows the given process: its controller, and its progress and operation as they change.</summary>
        public void SetCurrentProcess(ISynchronizationProcess process)
        {
            // Unsubscribing from the old process first means a replaced process no longer redraws
            // the view.
            if (_process != null)
            {
                _process.PropertyChanged -= ProcessPropertyChanged;
            }
            _process = process;
            if (process == null)
            {
                // With null the view follows nothing, and the labels, bar and buttons keep what
                // they last showed.
                return;
            }
            process.PropertyChanged += ProcessPropertyChanged;
            _lblNameValue.Text = process.DeviceName;
            // With a port, host and port are joined by a colon, so "ctl1" and "4001" give
            // "ctl1:4001"; with a null or empty port the text is "ctl1 " followed by
            // ControllerPortNullText, which must be set before this call to show anything after
            // the space.
            _lblAddressValue.Text = string.IsNullOrEmpty(process.Port) ? process.Address + " " + ControllerPortNullText : process.Address + ":" + process.Port;
            // Draws the current state at once, since PropertyChanged fires only on later changes.
            ShowProcessState();
        }

        private void ProcessPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The process may raise the event on another thread, so the redraw is sent to the UI
            // thread.
            Invoke(ShowProcessState);
        }

        private void ShowProcessState()
        {
            _progress.Position = _process.Progress;
            _lblOperation.Text = _process.CurrentOperationDescription;
            // Start is enabled only while nothing runs and Abort only while the process runs, so
            // exactly one of them is enabled after each redraw.
            _btnStart.Enabled = !_process.IsRunning;
            _btnAbort.Enabled = _process.IsRunning;
        }

        /// <summary>
        /// On the UI thread the action runs directly; otherwise Control.Invoke runs it there and
        /// waits for it. Every lambda passed to Invoke in this class binds to this overload.
        /// </summary>
        private void Invoke(Action action)
        {
            if (InvokeRequired)
            {
                base.Invoke(action);
            }
            else
            {
                action();
            }
        }

        public string GroupAccessControllerDetailsText { set { _groupDetails.Text = value; } }

        public string LabelAccessControllerName { set { _lblName.Text = value; } }

        public string LabelAccessControllerAddress { set { _lblAddress.Text = value; } }

        public string LabelSynchronizationMode { set { _lblMode.Text = value; } }

        public string LabelCopyDynamicDataFromOldConfiguration { set { _checkCopyDynamicData.Text = value; } }

        public string LabelPreserveStatesOfObjects { set { _checkPreserveStates.Text = value; } }

        public string GroupSynchronizationSettingsText { set { _groupSettings.Text = value; } }

        public string GroupSynchronizationStatusText { set { _groupStatus.Text = value; } }

        public string ButtonStartText { set { _btnStart.Text = value; } }

        public string ButtonAbortText { set { _btnAbort.Text = value; } }

        /// <summary>
        /// Text appended to the address when the process has no port; it is read at each
        /// SetCurrentProcess call.
        /// </summary>
        public string ControllerPortNullText { get; set; }
    }
}
