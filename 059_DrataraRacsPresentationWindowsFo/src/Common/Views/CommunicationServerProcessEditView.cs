/*
 * Edits one communication server process: its enabled flag, name, description and a parameters
 * panel whose content depends on the process code. Four parameter editors are built once in the
 * constructor and reused. FillControls copies the entity into the general fields, picks the editor
 * for the process code, loads its parameters, then sets the parent height to fit that editor and
 * centers the container. The height math uses the parent and panel heights recorded in the Load
 * handler, so Load must run before FillControls. Parameters reads from the editor chosen by the
 * last FillControls call, so that call must come first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Application.Views.Core;
using Dratara.Domain.Communication.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.Utils;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Application.Commands;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    public partial class CommunicationServerProcessEditView
        : Dratara.Presentation.WindowsForms.StandardView.Core.EditView, ICommunicationServerProcessEditView
    {
        /// <summary>
        /// Parent height recorded on Load; used as the baseline for resizing. Zero until Load has
        /// run.
        /// </summary>
        private int _initialHeight;
        /// <summary>
        /// Designer height of the parameters panel, also recorded on Load; subtracted from the
        /// baseline so the editor's own height can replace it.
        /// </summary>
        private int _initialPanelParametersParametersHeight;

        /// <summary>
        /// Editor now hosted in the panel; null until FillParameters has assigned one.
        /// </summary>
        private BaseCommunicationProcessParametersEditControl _currentParametersEditControl;
        /// <summary>
        /// The editors are created once and kept for the view's lifetime, so switching process
        /// codes reuses them.
        /// </summary>
        private EventLogObserverProcessParametersEditControl _eventLogObserverProcessParametersEdit;
        private TimeSynchronizationProcessParametersEditControl _timeSynchronizationProcessParametersEdit;
        private RemoteAuthorizationProcessParametersEditControl _remoteAuthorizationProcessParametersEdit;
        private NoneProcessParametersEditControl _noneProcessParametersEdit;

        private BaseCommunicationProcessParametersEditControl CurrentParametersEditControl
        {
            get { return _currentParametersEditControl; }
            // Clearing first leaves exactly one editor in the panel. The removed editor is not
            // disposed, because its field keeps it for reuse.
            set
            {
                panelControlParameters.Controls.Clear();
                panelControlParameters.Controls.Add(value);
                _currentParametersEditControl = value;
            }
        }

        public CommunicationServerProcessEditView()
        {
            InitializeComponent();
            BuildFactorEditControls();
        }

        /// <summary>
        /// Each editor fills the panel, so resizing the panel resizes the hosted editor.
        /// </summary>
        private void BuildFactorEditControls()
        {
            _eventLogObserverProcessParametersEdit = new EventLogObserverProcessParametersEditControl();
            _eventLogObserverProcessParametersEdit.Dock = DockStyle.Fill;

            _timeSynchronizationProcessParametersEdit = new TimeSynchronizationProcessParametersEditControl();
            _timeSynchronizationProcessParametersEdit.Dock = DockStyle.Fill;

            _remoteAuthorizationProcessParametersEdit = new RemoteAuthorizationProcessParametersEditControl();
            _remoteAuthorizationProcessParametersEdit.Dock = DockStyle.Fill;

            _noneProcessParametersEdit = new NoneProcessParametersEditControl();
            _noneProcessParametersEdit.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Captures the baselines for MatchDialogSizeToCurrentProcessParametersEdit before any
        /// editor changes the layout.
        /// </summary>
        private void CommunicationServerProcessEditViewLoad(object sender, EventArgs e)
        {
            _initialHeight = ParentHeight;
            _initialPanelParametersParametersHeight = panelControlParameters.Height;
        }

        /// <summary>
        /// Command code 1 is consumed here without calling the base, so its state never changes.
        /// Code 4 applies the base state and then also locks name and description. Every other code
        /// goes straight to the base.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1:
                    break;
                // Edit restrictions
                case 4:
                    base.SetCommandState(command, commandState);
                    txtName.Enabled = false;
                    txtDescription.Enabled = false;
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Clears the general fields and the editors' inputs. The check box is disabled here, not
        /// unchecked.
        /// </summary>
        public override void ClearControls()
        {
            checkEnabled.Enabled = false;
            txtName.Text = string.Empty;
            txtDescription.Text = string.Empty;

            _eventLogObserverProcessParametersEdit.ClearControls();
            _timeSynchronizationProcessParametersEdit.ClearControls();
            _noneProcessParametersEdit.ClearControls();
        }

        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // Name and description errors go through the base ShowErrors. The same validation
            // result is then passed to each editor, which shows its own fields' errors.
            ShowErrors(validationResult, new Control[] { txtName, txtDescription });

            _eventLogObserverProcessParametersEdit.ShowValidatingErrors(validationResult);
            _timeSynchronizationProcessParametersEdit.ShowValidatingErrors(validationResult);
            _noneProcessParametersEdit.ShowValidatingErrors(validationResult);
        }

        public override void ClearValidatingErrors()
        {
            // The base clears the general error markers; each editor then clears its own.
            base.ClearValidatingErrors();
            _eventLogObserverProcessParametersEdit.ClearErrors();
            _timeSynchronizationProcessParametersEdit.ClearErrors();
            _noneProcessParametersEdit.ClearErrors();
        }

        /// <summary>
        /// Hides the base property with the narrower type. The getter's cast throws if the stored
        /// handler does not implement ICommunicationServerProcessEditViewEvents.
        /// </summary>
        public new ICommunicationServerProcessEditViewEvents EventsHandler
        {
            get { return (ICommunicationServerProcessEditViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// The editor must be chosen and filled before resizing, because the new height depends on
        /// that editor's preferred size.
        /// </summary>
        public void FillControls(CommunicationServerProcess communicationServerProcess)
        {
            checkEnabled.Checked = communicationServerProcess.Enable;
            txtName.Text = communicationServerProcess.DisplayName;
            txtDescription.Text = communicationServerProcess.DisplayDescription;
            FillParameters(communicationServerProcess);

            MatchDialogSizeToCurrentProcessParametersEdit();

            // The container may be absent, so centering is skipped then.
            if (BaseControlContainer != null)
                BaseControlContainer.CenterToParent();
        }

        public bool IsEnabled
        {
            get { return checkEnabled.Checked; }
        }

        /// <summary>
        /// Returns whatever the current editor reports, so values come from the editor picked for
        /// the last filled process.
        /// </summary>
        public IList<CommunicationServerProcessParameter> Parameters
        {
            get { return CurrentParametersEditControl.GetParameters(); }
        }

        private void FillParameters(CommunicationServerProcess communicationServerProcess)
        {
            // Process codes 1, 4 and 1028 get dedicated editors; any other code gets the none
            // editor. The labels are pushed before the editor is shown.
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

            // ToList hands the editor a list rather than the entity's Parameters object itself.
            CurrentParametersEditControl.SetParameters(communicationServerProcess.Parameters.ToList());
        }

        private void MatchDialogSizeToCurrentProcessParametersEdit()
        {
            // The explicit cast throws if the editor is not a UserControl.
            var currentParametersEditControl = (UserControl)CurrentParametersEditControl;
            // The new height is the baseline minus the designer panel height, plus the editor's
            // preferred height plus 5. For example, a 300 baseline, a 61 panel and a 120 editor
            // give 300 - 61 + 120 + 5 = 364. With no editor, the panel height alone is used.
            ParentHeight = currentParametersEditControl == null
                               ? _initialPanelParametersParametersHeight
                               : _initialHeight - _initialPanelParametersParametersHeight +
                                 currentParametersEditControl.PreferredSize.Height + 5;
        }

        /// <summary>
        /// Forwards the test command to the events handler when one is attached; otherwise the call
        /// does nothing.
        /// </summary>
        public void OnTestCommand()
        {
            if (EventsHandler != null)
                EventsHandler.OnTestCommand();
        }

        public string LabelEnabled { set { itemEnabled.Text = value; } }
        public string LabelCommunicationServerProcessName { set { itemName.Text = value; } }
        /// <summary>
        /// Also sets the layout item's customization-form text, so both show the same caption.
        /// </summary>
        public string LabelDescription { set { itemDescription.Text = itemDescription.CustomizationFormText = value; } }

        //EventLog
        public string LabelEventLogProcessTimerInterval { get; set; }

        /// <summary>
        /// Held here and copied into the event log editor by FillParameters, so it must be set
        /// before FillControls.
        /// </summary>
        public string LabelEnableNotification { get; set; }

        public string LabelNotificationListenPort { get; set; }

        public string LabelNotificationListenPortInfo { get; set; }

        // TimeSynchronization
        public string LabelTimeSynchronizationProcessTimerInterval { get; set; }

        public string LabelTimeSynchronizationProcessTimeSource { get; set; }

        public string LabelTimeSynchronizationProcessTimeServer { get; set; }

        public string LabelTimeSynchronizationProcessAlternativeTimeServer { get; set; }

        // Remote Authorization
        public string LabelRemoteAuthorizationRemotePort { get; set; }

        public string LabelRemoteAuthorizationRemotePortInfo { get; set; }

        // Groups
        public string GroupGeneralText { set { groupGeneral.Text = groupGeneral.CustomizationFormText = value; } }
        /// <summary>
        /// Only the visible group caption is set here; unlike GroupGeneralText, the customization
        /// text is left as is.
        /// </summary>
        public string GroupProcessParametersText { set { groupParameters.Text = value; } }
    }
}
