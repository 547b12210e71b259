/*
 * Edits one communication process: an enabled flag, name and description, plus a parameters editor
 * chosen by the process code and swapped into a panel. FillControls copies the entity into the
 * controls, selects and fills the matching editor, then resizes the parent dialog so that editor
 * fits and re-centres it. The five editors are built once in the constructor and reused;
 * Parameters reads values back from whichever editor is current. The sizing relies on heights
 * recorded in the Load handler, so they are zero if FillControls runs before Load.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using ICommand = Dratara.Application.Commands.ICommand;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    public partial class CommunicationProcessEditView : EditView, ICommunicationProcessEditView
    {
        /// <summary>
        /// Command codes that SetCommandState treats specially; every other code goes straight to
        /// the base implementation.
        /// </summary>
        private const short IgnoredCommandCode = 1;
        private const short EditCommandCode = 4;

        /// <summary>
        /// Values matched against CommunicationProcess.Code in FillParameters; any other code falls
        /// through to the none editor.
        /// </summary>
        private const int EventLogObserverProcessCode = 1;
        private const int TimeSynchronizationProcessCode = 4;
        private const int RemoteAuthorizationListenerProcessCode = 1028;
        private const int AlarmsObserverProcessCode = 16384;

        private IList<ListItem> _timeSources;
        private IList<ListItem> _minutesToAutoConfirmItems;

        /// <summary>
        /// Recorded at Load: the parent's height and the panel's designer height. Their difference
        /// is the height taken by everything except the parameters panel.
        /// </summary>
        private int _initialHeight;
        private int _initialPanelParametersParametersHeigh;

        /// <summary>
        /// Created once and kept for the life of the view; only the current one is inside the panel
        /// at a time.
        /// </summary>
        private EventLogObserverProcessParametersEditControl _eventLogObserverProcessParametersEdit;
        private TimeSynchronizationProcessParametersEditControl _timeSynchronizationProcessParametersEdit;
        private RemoteAuthorizationProcessParametersEditControl _remoteAuthorizationProcessParametersEdit;
        private AlarmsProcessParametersEditControl _alarmsProcessParametersEditControl;
        private NoneProcessParametersEditControl _noneProcessParametersEdit;

        private BaseCommunicationProcessParametersEditControl _currentParametersEditControl;

        /// <summary>
        /// The setter empties the panel before adding the new editor, so only one editor is ever
        /// shown. The getter returns null until FillParameters has run.
        /// </summary>
        private BaseCommunicationProcessParametersEditControl CurrentParametersEditControl
        {
            get => _currentParametersEditControl;
            set
            {
                panelControlParameters.Controls.Clear();
                panelControlParameters.Controls.Add(value);
                _currentParametersEditControl = value;
            }
        }

        /// <summary>
        /// The editors are built here, so ClearControls and the validation methods can reach them
        /// even before the first fill.
        /// </summary>
        public CommunicationProcessEditView()
        {
            InitializeComponent();
            BuildFactorEditControls();
        }

        /// <summary>
        /// Each editor docks to fill, so it stretches to the panel's width when it is added.
        /// </summary>
        private void BuildFactorEditControls()
        {
            _eventLogObserverProcessParametersEdit = new EventLogObserverProcessParametersEditControl
            {
                Dock = DockStyle.Fill
            };
            _timeSynchronizationProcessParametersEdit = new TimeSynchronizationProcessParametersEditControl
            {
                Dock = DockStyle.Fill
            };
            _remoteAuthorizationProcessParametersEdit = new RemoteAuthorizationProcessParametersEditControl
            {
                Dock = DockStyle.Fill
            };
            _alarmsProcessParametersEditControl = new AlarmsProcessParametersEditControl
            {
                Dock = DockStyle.Fill
            };
            _noneProcessParametersEdit = new NoneProcessParametersEditControl
            {
                Dock = DockStyle.Fill
            };
        }

        #region VIEW EVENTS

        /// <summary>
        /// Runs once on Load and captures the starting heights that
        /// MatchDialogSizeToCurrentProcessParametersEdit needs.
        /// </summary>
        private void CommunicationProcessEditViewLoad(object sender, EventArgs e)
        {
            _initialHeight = ParentHeight;
            _initialPanelParametersParametersHeigh = panelControlParameters.Height;
        }

        #endregion VIEW EVENTS

        #region VIEW CONTROLS

        /// <summary>
        /// Code 1 is swallowed: the base is not called, so that command's state is left as it was.
        /// Code 4 applies the base state and then disables name and description whatever
        /// commandState says, so they stay read-only while editing.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case IgnoredCommandCode:
                    break;
                case EditCommandCode:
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
        /// Disables the enabled checkbox rather than unchecking it. Name and description are
        /// emptied, and each listed editor clears its own fields.
        /// </summary>
        public override void ClearControls()
        {
            checkEnabled.Enabled = false;
            txtName.Text = String.Empty;
            txtDescription.Text = String.Empty;
            _eventLogObserverProcessParametersEdit.ClearControls();
            _timeSynchronizationProcessParametersEdit.ClearControls();
            _alarmsProcessParametersEditControl.ClearControls();
            _noneProcessParametersEdit.ClearControls();
        }

        #endregion VIEW CONTROLS

        #region VALIDATION

        /// <summary>
        /// The base ShowErrors handles name and description. Each listed editor is then asked to
        /// show errors for its own fields, including editors not currently in the panel.
        /// </summary>
        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            ShowErrors(
                validationResult,
                txtName,
                txtDescription
            );
            _eventLogObserverProcessParametersEdit.ShowValidatingErrors(validationResult);
            _timeSynchronizationProcessParametersEdit.ShowValidatingErrors(validationResult);
            _alarmsProcessParametersEditControl.ShowValidatingErrors(validationResult);
            _noneProcessParametersEdit.ShowValidatingErrors(validationResult);
        }

        /// <summary>
        /// The base clears the view's own error display first, then each listed editor clears its
        /// own.
        /// </summary>
        public override void ClearValidatingErrors()
        {
            base.ClearValidatingErrors();
            _eventLogObserverProcessParametersEdit.ClearErrors();
            _timeSynchronizationProcessParametersEdit.ClearErrors();
            _alarmsProcessParametersEditControl.ClearErrors();
            _noneProcessParametersEdit.ClearErrors();
        }

        #endregion VALIDATION

        #region ICommunicationProcessEditView Members

        /// <summary>
        /// Hides the base property to expose the handler as ICommunicationProcessEditViewEvents.
        /// The getter casts the base value, so a handler set through the base type without this
        /// interface makes the getter throw InvalidCastException.
        /// </summary>
        public new ICommunicationProcessEditViewEvents EventsHandler
        {
            get { return (ICommunicationProcessEditViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// The steps must run in this order. FillParameters chooses the editor whose preferred
        /// height the sizing reads. Centring comes after the resize so the dialog is centred at its
        /// new height. Centring is skipped when there is no container.
        /// </summary>
        public void FillControls(CommunicationProcess communicationProcess)
        {
            checkEnabled.Checked = communicationProcess.Enable;
            txtName.Text = communicationProcess.Name;
            txtDescription.Text = communicationProcess.Description;
            FillParameters(communicationProcess);

            MatchDialogSizeToCurrentProcessParametersEdit();
            if (BaseControlContainer != null)
            {
                BaseControlContainer.CenterToParent();
            }
        }

        public void FillTimeSources(IList<ListItem> timeSources)
        {
            _timeSources = timeSources;
        }

        /// <summary>
        /// Goes straight to the alarms editor whether or not it is the current one, so it can be
        /// called before FillControls.
        /// </summary>
        public void FillMinutesToAutoConfirmNamedValues(IList<ParameterValue> minutesToAutoConfirm)
        {
            _alarmsProcessParametersEditControl.FillMinutesToAutoConfirmNamedValues(minutesToAutoConfirm);
        }

        public bool IsEnabled
        {
            get { return checkEnabled.Checked; }
        }

        /// <summary>
        /// Reads from whichever editor FillParameters last selected.
        /// </summary>
        public IList<CommunicationProcessParameter> Parameters
        {
            get { return CurrentParametersEditControl.GetParameters(); }
        }

        /// <summary>
        /// Example: code 16384 gives the alarms editor its localized label and makes it current;
        /// code 2 matches no case and gets the none editor. Labels are copied on every fill, so a
        /// label text changed later shows only on the next fill. The editor receives the parameters
        /// as a new list made by ToList.
        /// </summary>
        private void FillParameters(CommunicationProcess communicationProcess)
        {
            switch (communicationProcess.Code)
            {
                case EventLogObserverProcessCode:
                    _eventLogObserverProcessParametersEdit.LabelTimeInterval = LabelEventLogProcessTimerInterval;
                    CurrentParametersEditControl = _eventLogObserverProcessParametersEdit;
                    break;
                case TimeSynchronizationProcessCode:
                    _timeSynchronizationProcessParametersEdit.LabelTimerInterval =
                        LabelTimeSynchronizationProcessTimerInterval;
                    CurrentParametersEditControl = _timeSynchronizationProcessParametersEdit;
                    break;
                case RemoteAuthorizationListenerProcessCode:
                    _remoteAuthorizationProcessParametersEdit.LabelRemotePort =
                        LabelRemoteAuthorizationRemotePort;
                    CurrentParametersEditControl = _remoteAuthorizationProcessParametersEdit;
                    break;
                case AlarmsObserverProcessCode:
                    _alarmsProcessParametersEditControl.LabelMinutesToAutoConfirm =
                        LabelAlarmsProcessMinutesToAutoConfirm;
                    CurrentParametersEditControl = _alarmsProcessParametersEditControl;
                    break;
                default:
                    CurrentParametersEditControl = _noneProcessParametersEdit;
                    break;
            }
            CurrentParametersEditControl.SetParameters(communicationProcess.Parameters.ToList());
        }

        /// <summary>
        /// The new height is the recorded non-panel height, plus the current editor's preferred
        /// height, plus 5. Example: parent 300 and panel 61 at Load, editor preferring 120, gives
        /// 300 - 61 + 120 + 5 = 364.
        /// </summary>
        private void MatchDialogSizeToCurrentProcessParametersEdit()
        {
            ParentHeight =
                CurrentParametersEditControl == null
                    ? _initialPanelParametersParametersHeigh
                    : (_initialHeight - _initialPanelParametersParametersHeigh
                       + CurrentParametersEditControl.PreferredSize.Height + 5);
        }

        #region Events

        /// <summary>
        /// Forwards to the events handler and does nothing when none is set.
        /// </summary>
        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }

        #endregion Events

        #endregion ICommunicationProcessEditView Members

        #region ILocalizableElements Members

        /// <summary>
        /// These write-only properties push localized text straight into the layout captions.
        /// </summary>
        public string LabelEnabled
        {
            set => itemEnabled.Text = value;
        }

        public string LabelCommunicationProcessName
        {
            set => itemName.Text = value;
        }

        /// <summary>
        /// Sets both the caption and the customization text to the same value.
        /// </summary>
        public string LabelDescription
        {
            set => itemDescription.Text = itemDescription.CustomizationFormText = value;
        }

        /// <summary>
        /// These only store text; FillParameters copies the matching one into the chosen editor's
        /// label.
        /// </summary>
        public string LabelEventLogProcessTimerInterval { get; set; }

        public string LabelTimeSynchronizationProcessTimerInterval { get; set; }

        public string LabelTimeSynchronizationProcessTimeSource { get; set; }

        public string LabelTimeSynchronizationProcessTimeServer { get; set; }

        public string LabelTimeSynchronizationProcessAlternativeTimeServer { get; set; }

        public string LabelRemoteAuthorizationRemotePort { get; set; }

        public string LabelAlarmsProcessMinutesToAutoConfirm { get; set; }

        public string GroupGeneralText
        {
            set => groupGeneral.Text = groupGeneral.CustomizationFormText = value;
        }

        /// <summary>
        /// Unlike GroupGeneralText, this sets only the caption and leaves the customization text
        /// unchanged.
        /// </summary>
        public string GroupProcessParametersText
        {
            set => groupParameters.Text = value;
        }

        #endregion ILocalizableElements Members
    }
}
