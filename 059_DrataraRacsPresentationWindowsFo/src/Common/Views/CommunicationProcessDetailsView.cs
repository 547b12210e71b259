/*
 * Shows a communication process as read-only details. FillControls copies the entity's enabled
 * flag, name and description into the editors, then FillParameters picks one of four prebuilt
 * parameter editors by the process Code and places it in the parameters panel. The four editors
 * are created once in the constructor and reused for every fill, so ClearControls clears all of
 * them whichever one is shown. The parameter-editor captions are copied from the Label properties
 * at fill time, so those properties must be set before FillControls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    public partial class CommunicationProcessDetailsView : DetailsView, ICommunicationProcessDetailsView
    {
        private IList<ListItem> _timeSources;
        private EventLogObserverProcessParametersEditControl _eventLogObserverProcessParametersEdit;
        private TimeSynchronizationProcessParametersEditControl _timeSynchronizationProcessParametersEdit;
        private RemoteAuthorizationProcessParametersEditControl _remoteAuthorizationProcessParametersEdit;
        private NoneProcessParametersEditControl _noneProcessParametersEdit;
        /// <summary>
        /// Null until the first FillParameters call puts an editor in the panel.
        /// </summary>
        private BaseCommunicationProcessParametersEditControl _currentParametersEditControl;

        /// <summary>
        /// The setter removes whatever the panel held and adds the new editor, so only one
        /// parameter editor is ever a child of the panel; assigning the editor already shown
        /// removes it and adds it again.
        /// </summary>
        private BaseCommunicationProcessParametersEditControl CurrentParametersEditControl
        {
            get { return _currentParametersEditControl; }
            set
            {
                panelControlParameters.Controls.Clear();
                panelControlParameters.Controls.Add(value);
                _currentParametersEditControl = value;
            }
        }

        public CommunicationProcessDetailsView()
        {
            InitializeComponent();
            // Builds the editors once, after the designer controls exist; later fills only swap
            // which editor sits in the panel.
            BuildParametersEditControls();
        }

        private void BuildParametersEditControls()
        {
            _eventLogObserverProcessParametersEdit
                = new EventLogObserverProcessParametersEditControl();
            _eventLogObserverProcessParametersEdit.DisableEditor();
            _eventLogObserverProcessParametersEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            
            _timeSynchronizationProcessParametersEdit
                = new TimeSynchronizationProcessParametersEditControl();
            _timeSynchronizationProcessParametersEdit.DisableEditor();
            _timeSynchronizationProcessParametersEdit.Dock = System.Windows.Forms.DockStyle.Fill;
           
            _remoteAuthorizationProcessParametersEdit
                = new RemoteAuthorizationProcessParametersEditControl();
            _remoteAuthorizationProcessParametersEdit.DisableEditor();
            _remoteAuthorizationProcessParametersEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            
            _noneProcessParametersEdit = new NoneProcessParametersEditControl();
            // Unlike the other three editors, this one gets no DisableEditor call.
            _noneProcessParametersEdit.Dock = System.Windows.Forms.DockStyle.Fill;
        }

        private void CommunicationProcessDetailsViewLoad(object sender, EventArgs e)
        {
            SetControlsEditMode();
        }

        private void SetControlsEditMode()
        {
            // Called from the Load handler and passes the view itself, so the helper works over
            // this view's child controls.
            ControlPropertiesHelper.SetChildsReadOnly(this, true);
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Code 1 is handled here by doing nothing, so the base never sees it. Code 7 always
            // hides the print button, whatever commandState says. Every other code goes to the
            // base implementation.
            switch (command.CommandCode)
            {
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
            // Clears all four editors, not only the current one, because any of them may have held
            // data from an earlier fill.
            _eventLogObserverProcessParametersEdit.ClearControls();
            _timeSynchronizationProcessParametersEdit.ClearControls();
            _remoteAuthorizationProcessParametersEdit.ClearControls();
            _noneProcessParametersEdit.ClearControls();
        }
        
        public new ICommunicationProcessDetailsViewEvents EventsHandler
        {
            // The getter casts the base handler, so a handler of another type throws
            // InvalidCastException, while a null handler comes back as null.
            get { return (ICommunicationProcessDetailsViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }


        public void FillControls(CommunicationProcess communicationProcess)
        {
            // communicationProcess must not be null; it is read here without a check.
            checkEnabled.EditValue = communicationProcess.Enable;
            txtName.Text = communicationProcess.DisplayName;
            txtDescription.Text = communicationProcess.DisplayDescription;
            FillParameters(communicationProcess);
        }

        /// <summary>
        /// These captions are read only inside FillParameters, so changing one after a fill has no
        /// effect until the next FillControls call.
        /// </summary>
        public string LabelEventLogProcessTimerInterval { get; set; }
        public string LabelTimeSynchronizationProcessTimerInterval { get; set; }
        public string LabelTimeSynchronizationProcessTimeSource { get; set; }
        public string LabelTimeSynchronizationProcessTimeServer { get; set; }
        public string LabelTimeSynchronizationProcessAlternativeTimeServer { get; set; }
        public string LabelRemoteAuthorizationRemotePort { get; set; }
        
        public void FillTimeSources(IList<ListItem> timeSources)
        {
            _timeSources = timeSources;
        }

        private void FillParameters(CommunicationProcess communicationProcess)
        {
            // Example: Code 4 gives the time synchronization editor, with its caption taken from
            // LabelTimeSynchronizationProcessTimerInterval. Code 1028 gives the remote
            // authorization editor. An unmatched code such as 2 falls to the none editor.
            switch (communicationProcess.Code)
            {
                case 1:
                    _eventLogObserverProcessParametersEdit.LabelTimeInterval =
                        LabelEventLogProcessTimerInterval;
                    CurrentParametersEditControl = _eventLogObserverProcessParametersEdit;
                    break;
                case 4:
                    _timeSynchronizationProcessParametersEdit.LabelTimerInterval =
                        LabelTimeSynchronizationProcessTimerInterval;
                    CurrentParametersEditControl = _timeSynchronizationProcessParametersEdit;
                    break;
                case 1028:
                    _remoteAuthorizationProcessParametersEdit.LabelRemotePort =
                        LabelRemoteAuthorizationRemotePort;
                    CurrentParametersEditControl = _remoteAuthorizationProcessParametersEdit;
                    break;
                default:
                    CurrentParametersEditControl = _noneProcessParametersEdit;
                    break;
            }

            // Runs for every branch, so whichever editor was chosen receives the process
            // parameters as a list.
            CurrentParametersEditControl.SetParameters(communicationProcess.Parameters.ToList());
        }

        public void OnTestCommand()
        {
            // With no handler attached, the test command is silently ignored.
            if (EventsHandler != null)
            {
                EventsHandler.OnTestCommand();
            }
        }



        #region ICommunicationProcessDetailsViewLocalizableElements Members

        public string LabelEnabled
        {
            set { itemEnabled.Text = value; }
        }

        public string LabelName
        {
            set { itemName.Text = value; }
        }

        public string LabelDescription
        {
            set { itemDescription.Text = value; }
        }

        public string GroupGeneralText
        {
            // Sets both the shown text and the customization text, whereas GroupParametersText
            // sets only the shown text.
            set { groupGeneral.Text = groupGeneral.CustomizationFormText = value; }
        }

        public string GroupParametersText
        {
            set { groupParameters.Text = value; }
        }

        #endregion
    }
}
