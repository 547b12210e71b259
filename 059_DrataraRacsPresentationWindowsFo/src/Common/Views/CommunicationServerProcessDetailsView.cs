/*
 * Shows one communication server process read-only: its enabled flag, name and description, plus a
 * parameters panel. Four parameter editors are built once in the constructor and kept;
 * FillControls picks one of them by process code and places it in the panel. The label strings are
 * copied into the chosen editor only while FillControls runs, so the presenter must set them
 * before calling FillControls. ClearControls empties the parameter editors but leaves the name,
 * description and enabled fields as they are.
 */
using DevExpress.Utils;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Communication.Entities;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    public partial class CommunicationServerProcessDetailsView : DetailsView, ICommunicationServerProcessDetailsView
    {
        /// <summary>
        /// Each editor instance is reused for every process shown, and only one of them sits in the
        /// panel at a time.
        /// </summary>
        private EventLogObserverProcessParametersEditControl _eventLogObserverProcessParametersEdit;

        private TimeSynchronizationProcessParametersEditControl _timeSynchronizationProcessParametersEdit;

        private RemoteAuthorizationProcessParametersEditControl _remoteAuthorizationProcessParametersEdit;

        private NoneProcessParametersEditControl _noneProcessParametersEdit;

        /// <summary>
        /// Holds whichever editor was last placed in the panel; it stays null until FillControls
        /// runs.
        /// </summary>
        private BaseCommunicationProcessParametersEditControl _currentParametersEditControl;

        private BaseCommunicationProcessParametersEditControl CurrentParametersEditControl
        {
            get => _currentParametersEditControl;
            set
            {
                // The panel is cleared first so the new editor replaces the previous one instead
                // of stacking beside it.
                panelControlParameters.Controls.Clear();
                panelControlParameters.Controls.Add(value);
                _currentParametersEditControl = value;
            }
        }

        public CommunicationServerProcessDetailsView()
        {
            InitializeComponent();

            BuildParametersEditControls();
        }

        /// <summary>
        /// The three typed editors have DisableEditor called, fill the panel, and drop their
        /// minimum size to zero so they can shrink to the panel's size. The none editor is only
        /// docked.
        /// </summary>
        private void BuildParametersEditControls()
        {
            _eventLogObserverProcessParametersEdit = new EventLogObserverProcessParametersEditControl();
            _eventLogObserverProcessParametersEdit.DisableEditor();
            _eventLogObserverProcessParametersEdit.Dock = DockStyle.Fill;
            _eventLogObserverProcessParametersEdit.MinimumSize = new System.Drawing.Size(0, 0);

            _timeSynchronizationProcessParametersEdit = new TimeSynchronizationProcessParametersEditControl();
            _timeSynchronizationProcessParametersEdit.DisableEditor();
            _timeSynchronizationProcessParametersEdit.Dock = DockStyle.Fill;
            _timeSynchronizationProcessParametersEdit.MinimumSize = new System.Drawing.Size(0, 0);

            _remoteAuthorizationProcessParametersEdit = new RemoteAuthorizationProcessParametersEditControl();
            _remoteAuthorizationProcessParametersEdit.DisableEditor();
            _remoteAuthorizationProcessParametersEdit.Dock = DockStyle.Fill;
            _remoteAuthorizationProcessParametersEdit.MinimumSize = new System.Drawing.Size(0, 0);

            _noneProcessParametersEdit = new NoneProcessParametersEditControl();
            _noneProcessParametersEdit.Dock = DockStyle.Fill;
        }

        private void CommunicationServerProcessDetailsViewLoad(object sender, System.EventArgs e)
        {
            // Runs once, when the view loads, and sets the view's child controls read-only.
            SetControlsEditMode();
        }

        private void SetControlsEditMode()
        {
            ControlPropertiesHelper.SetChildrenReadOnly(this, true);
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Code 5 hides the delete button and code 7 hides the print button. Code 1 is handled
            // by doing nothing, so that state change never reaches the base class. Every other
            // code goes to the base handling.
            switch (command.CommandCode)
            {
                case 5:
                    DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    break;
                case 1:
                    break;
                case 7:
                    DetailControlToolbar.btnPrint.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override void ClearControls()
        {
            // All four editors are cleared, not just the one in the panel, so a later fill never
            // shows values left over from another process.
            _eventLogObserverProcessParametersEdit.ClearControls();
            _timeSynchronizationProcessParametersEdit.ClearControls();
            _remoteAuthorizationProcessParametersEdit.ClearControls();
            _noneProcessParametersEdit.ClearControls();
        }

        /// <summary>
        /// Both accessors cast the base handler, so a non-null handler that lacks the other
        /// interface throws InvalidCastException. Null passes through either way.
        /// </summary>
        public new ICommunicationServerProcessDetailsViewEvents EventsHandler { get => (ICommunicationServerProcessDetailsViewEvents)base.EventsHandler; set => base.EventsHandler = (IDetailsViewEvents)value; }

        /// <summary>
        /// communicationServerProcess must not be null, because its members are read with no check.
        /// </summary>
        public void FillControls(CommunicationServerProcess communicationServerProcess)
        {
            checkEnabled.EditValue = communicationServerProcess.Enable;
            txtName.Text = communicationServerProcess.DisplayName;
            txtDescription.Text = communicationServerProcess.DisplayDescription;

            FillParameters(communicationServerProcess);
        }

        private void FillParameters(CommunicationServerProcess communicationServerProcess)
        {
            // Example: for ProcessCode 4, the time-synchronization editor gets its timer-interval
            // label and becomes the current editor. Codes 1 and 1028 work the same way with their
            // own labels. Any other code, such as 2, gets the none editor and no labels.
            switch (communicationServerProcess.ProcessCode)
            {
                case 1:
                    _eventLogObserverProcessParametersEdit.LabelPollingInterval = LabelEventLogProcessTimerInterval;
                    _eventLogObserverProcessParametersEdit.LabelEnableNotification = LabelEnableNotification;
                    _eventLogObserverProcessParametersEdit.LabelNotificationListenPort = LabelNotificationListenPort;
                    _eventLogObserverProcessParametersEdit.LabelNotificationListenPortInfo = LabelNotificationListenPortInfo;
                    CurrentParametersEditControl = _eventLogObserverProcessParametersEdit;
                    break;
                case 4:
                    _timeSynchronizationProcessParametersEdit.LabelTimerInterval = LabelTimeSynchronizationProcessTimerInterval;
                    CurrentParametersEditControl = _timeSynchronizationProcessParametersEdit;
                    break;
                case 1028:
                    _remoteAuthorizationProcessParametersEdit.LabelRemotePort = LabelRemoteAuthorizationRemotePort;
                    _remoteAuthorizationProcessParametersEdit.LabelRemotePortInfo = LabelRemoteAuthorizationRemotePortInfo;
                    CurrentParametersEditControl = _remoteAuthorizationProcessParametersEdit;
                    break;
                default:
                    CurrentParametersEditControl = _noneProcessParametersEdit;
                    break;
            }

            // ToList turns Parameters into a list, so a null Parameters throws
            // ArgumentNullException here.
            CurrentParametersEditControl.SetParameters(communicationServerProcess.Parameters.ToList());
        }

        public void OnTestCommand()
        {
            // Does nothing when no events handler is attached.
            EventsHandler?.OnTestCommand();
        }

        /// <summary>
        /// These write-only labels go straight into the layout item captions, so a new value shows
        /// at once.
        /// </summary>
        public string LabelEnabled { set => itemEnabled.Text = value; }

        public string LabelName { set => itemName.Text = value; }

        public string LabelDescription { set => itemDescription.Text = value; }

        /*======================Event log ===============================================*/

        public string LabelEventLogProcessTimerInterval { get; set; }

        public string LabelEnableNotification { get; set; }

        public string LabelNotificationListenPort { get; set; }

        public string LabelNotificationListenPortInfo { get; set; }
        /*======================Time synchronization=====================================*/

        public string LabelTimeSynchronizationProcessTimerInterval { get; set; }

        public string LabelTimeSynchronizationProcessTimeSource { get; set; }

        public string LabelTimeSynchronizationProcessTimeServer { get; set; }

        public string LabelTimeSynchronizationProcessAlternativeTimeServer { get; set; }
        /*======================Remote authorization===================================*/
        public string LabelRemoteAuthorizationRemotePort { get; set; }

        public string LabelRemoteAuthorizationRemotePortInfo { get; set; }

        /// <summary>
        /// Both the group caption and its customization-form text are set to the same value.
        /// </summary>
        public string GroupGeneralText { set => groupGeneral.Text = groupGeneral.CustomizationFormText = value; }

        public string GroupParametersText { set => groupParameters.Text = value; }
    }
}
