/*
 * Implements a DevExpress wizard dialog for creating an access door entry, together with an
 * optional entry and exit rights setup. Wizard button clicks, page changes and editor changes are
 * forwarded to the view's On* handlers, and those handlers decide what happens next. Page moves
 * and button enabling come back in through GoToNextPage, GoToPreviousPage, GoToPage and
 * SetCommandState, each of which marshals onto the UI thread when needed. The Fill* methods load
 * networks, controllers, door defaults and rights lists into the editors, and the read-only
 * properties expose what the user entered. A nested mediator keeps three device-object lookup
 * colleagues in step by copying physical device objects into their selections whenever one
 * colleague's object list is used.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraWizard;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Domain.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Presentation.WindowsForms.Common.Views;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class EntryCreateWizardView : DialogView, IEntryCreateWizardView
    {
        #region Private Members
        #region Private Types

        /// <summary>
        /// Coordinates the credential, output and input lookup colleagues so that using one
        /// colleague's object list refreshes the others. Each colleague has a flag, and while a
        /// colleague's refresh is in progress its flag is false. That makes its Selected* accessor
        /// return null, so the transfer step leaves that colleague's own selection alone during the
        /// cascade.
        /// </summary>
        private class PhysicalDeviceObjectComboBoxesMediator
        {
            /// <summary>
            /// The colleagues are stored and their events are subscribed here, so the mediator
            /// begins reacting as soon as it is constructed. Nothing in this class unsubscribes, so
            /// the handlers stay attached for as long as the colleagues keep raising events.
            /// </summary>
            public PhysicalDeviceObjectComboBoxesMediator(
                DataInputDeviceObjectLookUpEditColleague credentialDataInput,
                OutputDataInputDeviceObjectLookUpEditColleague outputDataInput,
                InputDataInputDeviceObjectLookUpEditColleague inputDataInput)
            {
                _credentialDataInput = credentialDataInput;
                _outputDataInput = outputDataInput;
                _inputDataInput = inputDataInput;
                _credentialDataInput.CanChangeObjectListState += OnCredentialDataInputCanChangeObjectListState;
                _outputDataInput.CanChangeObjectListState += OnOutputDataInputCanChangeObjectListState;
                _inputDataInput.CanChangeObjectListState += OnInputDataInputCanChangeObjectListState;
                _credentialDataInput.ObjectListUsed += OnCredentialDataInputObjectListUsed;
                _outputDataInput.ObjectListUsed += OnOutputDataInputObjectListUsed;
                _inputDataInput.ObjectListUsed += OnInputDataInputObjectListUsed;
            }

            /// <summary>
            /// When the input list is used, the credential and output colleagues are asked to
            /// change their list state, but the input colleague is not. The input flag is false for
            /// the whole call, so any CanChangeObjectListState raised during the cascade skips
            /// copying into the input selection. The flag is then restored to true, so later
            /// transfers include the input selection again.
            /// </summary>
            private void OnInputDataInputObjectListUsed(object sender, EventArgs e)
            {
                _isInputObjectListUsed = false;
                _credentialDataInput.ChangeObjectListState();
                _outputDataInput.ChangeObjectListState();
                _isInputObjectListUsed = true;
            }

            /// <summary>
            /// Copying only happens when the event arguments carry no current object; otherwise the
            /// handler does nothing. The cast assumes every colleague raises this event with
            /// PhysicalDeviceObjectLookUpEditColleagueEventArgs, and any other argument type throws
            /// InvalidCastException. All three transfers run, but a colleague whose flag is
            /// currently false gets null from its Selected* accessor and is skipped.
            /// </summary>
            private void OnInputDataInputCanChangeObjectListState(object sender, EventArgs args)
            {
                var typedArgs = (PhysicalDeviceObjectLookUpEditColleagueEventArgs) args;
                if (typedArgs.CurrentObject == null)
                {
                    TransferDeviceObject(_credentialDataInput.PhysicalDeviceObject, SelectedCredentialDataInput());
                    TransferDeviceObject(_outputDataInput.PhysicalDeviceObject, SelectedOutput());
                    TransferDeviceObject(_inputDataInput.PhysicalDeviceObject, SelectedInput());
                }
            }

            /// <summary>
            /// Using the output list only triggers a refresh of the credential colleague, unlike
            /// the input and credential handlers, which refresh more colleagues. The output flag is
            /// false during the call, so the output selection is not overwritten while the
            /// credential colleague refreshes.
            /// </summary>
            private void OnOutputDataInputObjectListUsed(object sender, EventArgs e)
            {
                _isOutputObjectListUsed = false;
                _credentialDataInput.ChangeObjectListState();
                _isOutputObjectListUsed = true;
            }

            /// <summary>
            /// Same rule as the other CanChangeObjectListState handlers: when CurrentObject is
            /// null, each colleague's PhysicalDeviceObject is copied into its selection, and
            /// colleagues whose flag is currently false are skipped.
            /// </summary>
            private void OnOutputDataInputCanChangeObjectListState(object sender, EventArgs args)
            {
                var typedArgs = (PhysicalDeviceObjectLookUpEditColleagueEventArgs) args;
                if (typedArgs.CurrentObject == null)
                {
                    TransferDeviceObject(_credentialDataInput.PhysicalDeviceObject, SelectedCredentialDataInput());
                    TransferDeviceObject(_outputDataInput.PhysicalDeviceObject, SelectedOutput());
                    TransferDeviceObject(_inputDataInput.PhysicalDeviceObject, SelectedInput());
                }
            }

            /// <summary>
            /// Refreshes all three colleagues, including the credential colleague itself. Because
            /// the credential flag is false for the whole call, a transfer triggered by any of
            /// these refreshes writes into the output and input selections but not into the
            /// credential selection.
            /// </summary>
            private void OnCredentialDataInputObjectListUsed(object sender, EventArgs e)
            {
                _isCredentialDataInputObjectListUsed = false;
                _credentialDataInput.ChangeObjectListState();
                _outputDataInput.ChangeObjectListState();
                _inputDataInput.ChangeObjectListState();
                _isCredentialDataInputObjectListUsed = true;
            }

            /// <summary>
            /// Same rule as the other CanChangeObjectListState handlers. For example, if this fires
            /// while the input cascade is running, the credential and output selections receive
            /// copies, while SelectedInput returns null and the input copy is skipped.
            /// </summary>
            private void OnCredentialDataInputCanChangeObjectListState(object sender, EventArgs args)
            {
                var typedArgs = (PhysicalDeviceObjectLookUpEditColleagueEventArgs) args;
                if (typedArgs.CurrentObject == null)
                {
                    TransferDeviceObject(_credentialDataInput.PhysicalDeviceObject, SelectedCredentialDataInput());
                    TransferDeviceObject(_outputDataInput.PhysicalDeviceObject, SelectedOutput());
                    TransferDeviceObject(_inputDataInput.PhysicalDeviceObject, SelectedInput());
                }
            }


            /// <summary>
            /// Returns the input colleague's selection only when the input list is not in the
            /// middle of its own cascade; otherwise it returns null, which TransferDeviceObject
            /// treats as nothing to do.
            /// </summary>
            private DataInput SelectedInput()
            {
                return _isInputObjectListUsed ? _inputDataInput.Selected : null;
            }


            /// <summary>
            /// Returns the output selection, or null while the output flag is false, so the output
            /// selection is protected during its own cascade.
            /// </summary>
            private Output SelectedOutput()
            {
                return _isOutputObjectListUsed ? _outputDataInput.Selected : null;
            }

            /// <summary>
            /// Returns the credential selection, or null while the credential flag is false, so the
            /// credential selection is protected during its own cascade.
            /// </summary>
            private CredentialDataInput SelectedCredentialDataInput()
            {
                return _isCredentialDataInputObjectListUsed
                    ? _credentialDataInput.Selected
                    : null;
            }

            /// <summary>
            /// Copies the first argument into the second through CopyFrom; the null-conditional
            /// call makes this a no-op when the target selection is null, which is how a suppressed
            /// colleague gets skipped.
            /// </summary>
            private void TransferDeviceObject(DeviceObject oldDoorMotor, DeviceObject newDoorMotor)
            {
                newDoorMotor?.CopyFrom(oldDoorMotor);
            }

            #region Private Members

            private readonly DataInputDeviceObjectLookUpEditColleague _credentialDataInput;
            private readonly OutputDataInputDeviceObjectLookUpEditColleague _outputDataInput;
            private readonly InputDataInputDeviceObjectLookUpEditColleague _inputDataInput;
            /// <summary>
            /// All three flags start as true, so outside a cascade every colleague's selection
            /// takes part in transfers.
            /// </summary>
            private bool _isInputObjectListUsed = true;
            private bool _isOutputObjectListUsed = true;
            private bool _isCredentialDataInputObjectListUsed = true;

            #endregion
        }

        #endregion

        private PhysicalDeviceObjectComboBoxesMediator _credentialDataInputDeviceObjectComboBoxesMediator;
        private PhysicalDeviceObjectComboBoxesMediator _outputDataInputDeviceObjectComboBoxesMediator;
        private PhysicalDeviceObjectComboBoxesMediator _inputDataInputDeviceObjectComboBoxesMediator;

        /// <summary>
        /// These two fields hold whichever checkable list control is current for the entry side and
        /// for the exit side; the four readonly controls below are created once when the view is
        /// constructed.
        /// </summary>
        private ICheckableListControl _currentEntryCheckableListControl;
        private ICheckableListControl _currentExitCheckableListControl;
        private readonly CheckableCredentialListControl _entryCheckableCredentialListControl = new CheckableCredentialListControl();
        private readonly CheckableCredentialListControl _exitCheckableCredentialListControl = new CheckableCredentialListControl();
        private readonly CheckableUserListControl _entryCheckableUserListControl = new CheckableUserListControl();
        private readonly CheckableUserListControl _exitCheckableUserListControl = new CheckableUserListControl();
        
        /// <summary>
        /// Recomputed on every CustomizeCommandButtons call, so it always reflects the wizard's
        /// latest location and width.
        /// </summary>
        private int _cancelButtonInitialX;
        private IList<DeviceObject> _physicalOutputs;
        private IList<DeviceObject> _physicalInputs;
        private IList<DeviceObject> _physicalCredentialDataInputs;
        #endregion

        #region Designer Members

        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private DrataraWizardControl wizardControl;
        private CompletionWizardPage wizardPageComplete;
        private LayoutControlItem layoutControlItem1;
        private WizardPage wizardPageSelectAccessController;
        private WizardPage wizardPageSelectEntryType;
        private WizardPage wizardPageCreateAuthorizationForEntry;
        private WizardPage wizardPageSendConfiguration;
        private WizardPage wizardPageEntryConfiguration;
        private LayoutControl layoutControl3;
        private LayoutControlGroup layoutControlGroup3;
        private WizardPage wizardPageAssignAuthorizationForExit;
        private WizardPage wizardPageCreateAuthorizationForExit;
        private WizardPage wizardPageAssignAuthorizationForEntry;
        private LayoutControl layoutControl4;
        private LookUpEdit lueNetwork;
        private LookUpEdit lueAccessController;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlItem itemNetwork;
        private LayoutControlItem itemAccessController;
        private CheckEdit checkEditTwoSideEntry;
        private CheckEdit checkEditOneSideEntry;
        private MemoEdit txtAccessDoorDescription;
        private TextEdit txtAccessDoorName;
        private LayoutControlItem itemAccessDoorName;
        private LayoutControlItem itemAccessDoorDescription;
        private SpinEdit spinDoorLockOpenTime;
        private LayoutControlItem itemEntryCredentialDataInput;
        private LayoutControlItem itemExitCredentialDataInput;
        private LayoutControlItem itemDoorLockOpenTime;
        private LayoutControlItem itemDoorLockOutput;
        private LayoutControlItem itemDoorBellOutput;
        private LayoutControlItem itemDoorAlarmOutput;
        private LayoutControlItem itemDoorContactInput;
        private LayoutControlItem itemExitButtonInput;
        private GridLookUpEdit lueDoorLockOutput;
        private GridView gridLookUpEdit1View;
        private GridLookUpEdit lueDoorBellOutput;
        private GridView gridView1;
        private GridLookUpEdit lueDoorAlarmOutput;
        private GridView gridView2;
        private GridLookUpEdit lueEntryCredentialDataInput;
        private GridView gridView3;
        private GridLookUpEdit lueExitCredentialDataInput;
        private GridView gridView4;
        private GridLookUpEdit lueDoorContactInput;
        private GridView gridView5;
        private GridLookUpEdit lueExitButtonInput;
        private GridView gridView6;
        private RepositoryItemLookUpEdit repositoryEntryCredentialDataInputDevice;
        private RepositoryItemLookUpEdit repositoryEntryCredentialDataInputRSAddress;
        private GridColumn gridColumnEntryCredentialDataInputDevice;
        private GridColumn gridColumnEntryCredentialDataInputRSAddress;
        private GridColumn gridColumnEntryCredentialDataInputType;
        private GridColumn gridColumnEntryCredentialDataInputDescription;
        private RepositoryItemLookUpEdit repositoryExitCredentialDataInputDevice;
        private RepositoryItemLookUpEdit repositoryExitCredentialDataInputRSAddress;
        private GridColumn gridColumnExitCredentialDataInputDevice;
        private GridColumn gridColumnExitCredentialDataInputRSAddress;
        private GridColumn gridColumnExitCredentialDataInputType;
        private GridColumn gridColumnExitCredentialDataInputDescription;
        private RepositoryItemLookUpEdit repositoryDoorLockOutputDevice;
        private RepositoryItemLookUpEdit repositoryDoorLockOutputRSAddress;
        private GridColumn gridColumnDoorLockOutputDevice;
        private GridColumn gridColumnDoorLockOutputRSAddress;
        private GridColumn gridColumnDoorLockOutputType;
        private GridColumn gridColumnDoorLockOutputDescription;
        private RepositoryItemLookUpEdit repositoryDoorBellOutputDevice;
        private RepositoryItemLookUpEdit repositoryDoorBellOutputRSAddress;
        private GridColumn gridColumnDoorBellOutputDevice;
        private GridColumn gridColumnDoorBellOutputRSAddress;
        private GridColumn gridColumnDoorBellOutputType;
        private GridColumn gridColumnDoorBellOutputDescription;
        private RepositoryItemLookUpEdit repositoryDoorAlarmOutputDevice;
        private RepositoryItemLookUpEdit repositoryDoorAlarmOutputRSAddress;
        private GridColumn gridColumnDoorAlarmOutputDevice;
        private GridColumn gridColumnDoorAlarmOutputRSAddress;
        private GridColumn gridColumnDoorAlarmOutputType;
        private GridColumn gridColumnDoorAlarmOutputDescription;
        private RepositoryItemLookUpEdit repositoryDoorContactInputDevice;
        private RepositoryItemLookUpEdit repositoryDoorContactInputRSAddress;
        private GridColumn gridColumnDoorContactInputDevice;
        private GridColumn gridColumnDoorContactInputRSAddress;
        private GridColumn gridColumnDoorContactInputType;
        private GridColumn gridColumnDoorContactInputDescription;
        private RepositoryItemLookUpEdit repositoryExitButtonInputDevice;
        private RepositoryItemLookUpEdit repositoryExitButtonInputRSAddress;
        private GridColumn gridColumnExitButtonInputDevice;
        private GridColumn gridColumnExitButtonInputRSAddress;
        private GridColumn gridColumnExitButtonInputType;
        private GridColumn gridColumnExitButtonInputDescription;
        private LayoutControl layoutControl5;
        private LookUpEdit lueEntryRightsSchedule;
        private MemoEdit txtEntryRightsDescription;
        private TextEdit txtEntryRightsName;
        private LayoutControlGroup layoutControlGroup5;
        private LayoutControlItem itemEntryRightsName;
        private LayoutControlItem itemEntryRightsDescription;
        private LayoutControlItem itemEntryRightsSchedule;
        private EmptySpaceItem emptySpaceItem3;
        private LayoutControl layoutControl6;
        private LookUpEdit lueExitRightsSchedule;
        private MemoEdit txtExitRightsDescription;
        private TextEdit txtExitRightsName;
        private LayoutControlGroup layoutControlGroup6;
        private LayoutControlItem itemExitRightsName;
        private LayoutControlItem itemExitRightsDescription;
        private LayoutControlItem itemExitRightsSchedule;
        private EmptySpaceItem emptySpaceItem4;
        private WizardPage wizardPageStoringData;
        private ControllerConfigurationSynchronizationView controllerConfigurationSynchronizationView;
        private WizardPage wizardPageSelectObjectToAssignRights;
        private CheckEdit checkAsset;
        private CheckEdit checkGroup;
        private CheckEdit checkPerson;
        private CheckEdit checkCredential;
        private CheckEdit checkVisitor;
        private StoringDataControl storingDataControl;
        private WelcomeWizardPage welcomeWizardPage1;
        private CheckEdit checkCreateRights;
        private CheckEdit checkUseExistingEntryRights;
        private CheckEdit checkCreateNewEntryRights;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem itemSelectEntryRights;
        private CheckEdit checkUseExistingExitRights;
        private CheckEdit checkCreateNewExitRights;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem itemSelectExitRights;
        private LayoutControlGroup groupEntryRights;
        private LayoutControlGroup groupEntrySchedule;
        private LayoutControlGroup groupExitRights;
        private LayoutControlGroup groupExitSchedule;
        private PopupContainerEditOKButton lueSelectExistingEntryRights;
        private PopupContainerEditOKButton lueSelectExistingExitRights;
        private PopupContainerControl popupContainerControlEntryRights;
        private NamedEntityCheckedListControl checkedListControlEntryRights;
        private PopupContainerControl popupContainerControlExitRights;
        private NamedEntityCheckedListControl checkedListControlExitRights;
        private CheckEdit checkUseDeviceTemplate;
        private LookUpEdit lueDevices;
        private LayoutControlItem itemDevicesTemplates;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlGroup groupEntryTemplate;
        private LayoutControlGroup groupEntryConfiguration;
        private LayoutControlGroup groupGeneral;
        private SimpleButton btnShowDeviceSchema;
        private LayoutControlItem layoutControlItem6;
        private GridColumn gridColumnEntryCredentialDataInputComment;
        private GridColumn gridColumnExitCredentialDataInputComment;
        private GridColumn gridColumnDoorLockOutputComment;
        private GridColumn gridColumnDoorBellOutputComment;
        private GridColumn gridColumnDoorAlarmOutputComment;
        private GridColumn gridColumnDoorContactInputComment;
        private GridColumn gridColumnExitButtonInputComment;
        private IContainer components = null;

        #endregion

        /// <summary>
        /// InitializeComponent has to run first, because every subscription below uses controls
        /// that it creates.
        /// </summary>
        public EntryCreateWizardView()
        {
            InitializeComponent();

            // TextChanged is raised for any change to Text, including changes made from code, so
            // any assignment to these name boxes sets the matching stay-unchanged flag.
            txtEntryRightsName.TextChanged += TxtEntryRightsNameTextChangedByUser;
            txtExitRightsName.TextChanged += TxtExitRightsNameTextChangedByUser;
            // In a DevExpress grid group format, placeholder {1} is the group value text, so group
            // rows in the door lock lookup show only the value and not the column caption.
            gridLookUpEdit1View.GroupFormat = "{1}";
            wizardControl.SelectedPageChanging += WizardControlSelectedPageChanging;
            wizardControl.SelectedPageChanged += WizardControlSelectedPageChanged;
            // Each popup edit is bound to its own popup container, while both edits share the same
            // Popup and Closed handlers, which find the right list control through the sender.
            lueSelectExistingEntryRights.Properties.PopupControl = popupContainerControlEntryRights;
            lueSelectExistingExitRights.Properties.PopupControl = popupContainerControlExitRights;
            lueSelectExistingEntryRights.Popup += LueSelectExistingEntryRightsPopup;
            lueSelectExistingEntryRights.Closed += LueSelectExistingEntryRightsClosed;
            lueSelectExistingExitRights.Popup += LueSelectExistingEntryRightsPopup;
            lueSelectExistingExitRights.Closed += LueSelectExistingEntryRightsClosed;
        }



        /// <summary>
        /// Takes a snapshot of the checked state when the popup opens, so that a close without
        /// confirmation can restore it in the Closed handler.
        /// </summary>
        private void LueSelectExistingEntryRightsPopup(object sender, EventArgs e)
        {
            var popupEdit = (PopupContainerEditOKButton) sender;
            NamedEntityCheckedListControl popup = GetPopupFromPopupEdit(popupEdit);
            popup.SaveCurrentDataSourceState();
        }

        /// <summary>
        /// A Normal close, which the OK button is expected to produce, writes the checked entities'
        /// text into the edit. Any other close mode rolls the list back to the state saved when the
        /// popup opened, so dismissing the popup leaves both the checks and the edit text
        /// unchanged.
        /// </summary>
        private void LueSelectExistingEntryRightsClosed(object sender, ClosedEventArgs e)
        {
            var popupEdit = (PopupContainerEditOKButton) sender;
            NamedEntityCheckedListControl popup = GetPopupFromPopupEdit(popupEdit);
            if (e.CloseMode == PopupCloseMode.Normal)
            {
                popupEdit.Text = popup.GetCheckedEntitiesText();
            }
            else
            {
                popup.RollbackChanges();
            }
        }

        /// <summary>
        /// Expects the checked list control to be the first child of the popup container; a
        /// different first child makes the cast throw InvalidCastException, and an empty container
        /// makes the index throw.
        /// </summary>
        private NamedEntityCheckedListControl GetPopupFromPopupEdit(PopupContainerEditOKButton popupEdit)
        {
            return (NamedEntityCheckedListControl) ((PopupContainerControl)popupEdit.Properties.PopupControl).Controls[0];
        }

        /// <summary>
        /// Marking the event handled stops the wizard's built-in page change; the page only moves
        /// when the events side calls one of the GoTo methods.
        /// </summary>
        private void WizardControlNextClick(object sender, WizardCommandButtonClickEventArgs e)
        {
            e.Handled = true;
            OnNextCommand();
        }

        /// <summary>
        /// Handled likewise, so going back is also decided by OnPrevCommand rather than by the
        /// wizard.
        /// </summary>
        private void WizardControlPrevClick(object sender, WizardCommandButtonClickEventArgs e)
        {
            e.Handled = true;
            OnPrevCommand();
        }

        private void WizardControl1CancelClick(object sender, CancelEventArgs e)
        {
            OnCancelCommand();
        }

        /// <summary>
        /// Lays the three buttons out right-aligned, each 90 wide with 10 pixels between them.
        /// Example: wizard X 0, width 600 and an original cancel width of 75 put cancel at 600 - 75
        /// - 25 = 500, next at 500 - 90 - 10 = 400 and back at 400 - 90 - 10 = 300. The cancel
        /// position uses the button's width before it is changed to 90.
        /// </summary>
        private void WizardControlCustomizeCommandButtons(object sender, CustomizeCommandButtonsEventArgs e)
        {
            _cancelButtonInitialX = wizardControl.Location.X + wizardControl.Width - e.CancelButton.Size.Width - 25;
            e.CancelButton.Location = new System.Drawing.Point(_cancelButtonInitialX, e.CancelButton.Location.Y);
            e.CancelButton.Button.Width = 90;
            e.NextButton.Location = new System.Drawing.Point(e.CancelButton.Location.X - e.CancelButton.Button.Width - 10, 
                e.NextButton.Location.Y);
            e.NextButton.Button.Width = 90;
            e.PrevButton.Location = new System.Drawing.Point(e.NextButton.Location.X - e.NextButton.Button.Width - 10, 
                e.PrevButton.Location.Y);
            e.PrevButton.Button.Width = 90;
            e.CancelButton.Image = Properties.Resources.close_16x16;
            // The send-configuration page hides both Next and Back. Every other page shows Next
            // again, because the wizard can reuse the same button objects across pages.
            if (e.Page.Equals(wizardPageSendConfiguration))
            {
                e.NextButton.Visible = false;
                e.PrevButton.Visible = false;
            }
            else
            {
                e.NextButton.Visible = true;
            }

            // The access-controller page also hides Back. On all remaining pages Back keeps
            // whatever visibility it already had, because nothing here sets it back to true.
            if (e.Page.Equals(wizardPageSelectAccessController) || e.Page.Equals(wizardPageSendConfiguration))
            {
                e.PrevButton.Visible = false;
            }
        }

        private void LueNetworkEditValueChanged(object sender, EventArgs e)
        {
            OnNetworkChanged();
        }

        private void TxtEntryRightsNameTextChangedByUser(object sender, EventArgs e)
        {
            ShouldEntryRightsNameStayUnchanged = true;
        }

        private void TxtExitRightsNameTextChangedByUser(object sender, EventArgs e)
        {
            ShouldExitRightsNameStayUnchanged = true;
        }

        /// <summary>
        /// The page's Tag serves as the step identifier, and a false result from OnStepChanging
        /// cancels the page change.
        /// </summary>
        private void WizardControlSelectedPageChanging(object sender, WizardPageChangingEventArgs e)
        {
            e.Cancel = !OnStepChanging(e.Page.Tag);
        }

        /// <summary>
        /// Runs after the change has completed, passing the new page's Tag as the step identifier.
        /// </summary>
        private void WizardControlSelectedPageChanged(object sender, WizardPageChangedEventArgs e)
        {
            OnStepChanged(e.Page.Tag);
        }


        private void CheckCreateRightsCheckedChanged(object sender, EventArgs e)
        {
            OnCreateOrUpdateRightsOptionChanged();
        }

        private void CheckUseExistingEntryRightsCheckedChanged(object sender, EventArgs e)
        {
            OnEntryRightsCreateModeChanged();
        }

        private void CheckUseExistingExitRightsCheckedChanged(object sender, EventArgs e)
        {
            OnExitRightsCreateModeChanged();
        }

        private void CheckUseDeviceTemplateCheckedChanged(object sender, EventArgs e)
        {
            OnUseDeviceTemplateOptionChanged();
        }

        private void LueDevicesEditValueChanged(object sender, EventArgs e)
        {
            OnSelectedDeviceChanged();
        }

        private void BtnShowDeviceSchemaClick(object sender, EventArgs e)
        {
            OnShowDeviceSchematCommand();
        }

        /// <summary>
        /// Maps command codes onto the selected page's flags: 102 sets AllowNext, 103 sets
        /// AllowBack and 16 sets AllowCancel, each from IsEnabled(commandState). Calls from another
        /// thread go through a synchronous Invoke, and any other code throws ArgumentException.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 102:
                    if (InvokeRequired)
                        Invoke(new Action(() => wizardControl.SelectedPage.AllowNext = IsEnabled(commandState)));
                    else
                        wizardControl.SelectedPage.AllowNext = IsEnabled(commandState);
                    break;
                case 103:
                    if (InvokeRequired)
                        Invoke(new Action(() => wizardControl.SelectedPage.AllowBack = IsEnabled(commandState)));
                    else
                        wizardControl.SelectedPage.AllowBack = IsEnabled(commandState);
                    break;
                case 16:
                    if (InvokeRequired)
                        Invoke(new Action(() => wizardControl.SelectedPage.AllowCancel = IsEnabled(commandState)));
                    else
                        wizardControl.SelectedPage.AllowCancel = IsEnabled(commandState);
                    break;
                default:
                    throw new ArgumentException("Unknown command", "command");
            }
        }

        /// <summary>
        /// Hides the base property with a typed version. The getter casts the base value, so it
        /// throws InvalidCastException if the base holds a handler of another type.
        /// </summary>
        public new IEntryCreateWizardViewEvents EventsHandler
        {
            get { return (IEntryCreateWizardViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Advances the wizard and then copies the new page's title into the wizard's Text. The
        /// order matters, because reading SelectedPage before SetNextPage would show the old page's
        /// title.
        /// </summary>
        public void GoToNextPage()
        {
            if (InvokeRequired)
                Invoke(new Action(() =>
                {
                    wizardControl.SetNextPage();
                    wizardControl.Text = wizardControl.SelectedPage.Text;
                }));
            else
            {
                wizardControl.SetNextPage();
                wizardControl.Text = wizardControl.SelectedPage.Text;
            }
        }

        /// <summary>
        /// Mirrors GoToNextPage in the other direction: the page moves back first, then the title
        /// is refreshed.
        /// </summary>
        public void GoToPreviousPage()
        {
            if (InvokeRequired)
                Invoke(new Action(() =>
                {
                    wizardControl.SetPreviousPage();
                    wizardControl.Text = wizardControl.SelectedPage.Text;
                }));
            else
            {
                wizardControl.SetPreviousPage();
                wizardControl.Text = wizardControl.SelectedPage.Text;
            }
        }


        /// <summary>
        /// Selects a page by its position in the wizard's page collection and then refreshes the
        /// title, so the index has to match the page order set up in the designer.
        /// </summary>
        public void GoToPage(int pageIndex)
        {
            if (InvokeRequired)
                Invoke(new Action(() =>
                {
                    wizardControl.SelectedPageIndex = pageIndex;
                    wizardControl.Text = wizardControl.SelectedPage.Text;
                }));
            else
            {
                wizardControl.SelectedPageIndex = pageIndex;
                wizardControl.Text = wizardControl.SelectedPage.Text;
            }
        }

        public void ShowSendConfigurationView()
        {
        }

        /// <summary>
        /// The first network's ID becomes the selection. An empty list binds no rows and leaves
        /// EditValue as it was, unlike FillControllers, and a null list throws from Any.
        /// </summary>
        public void FillNetworks(IList<Network> networks)
        {
            lueNetwork.Properties.DataSource = networks;
            if (networks.Any())
                lueNetwork.EditValue = networks.First().ID;
        }

        /// <summary>
        /// An empty list sets EditValue to null, so no stale controller ID stays selected and
        /// AccessControllerID reports no selection.
        /// </summary>
        public void FillControllers(IList<AccessController> controllers)
        {
            lueAccessController.Properties.DataSource = controllers;
            if (controllers.Any())
                lueAccessController.EditValue = controllers.First().ID;
            else
                lueAccessController.EditValue = null;
        }

        /// <summary>
        /// Besides the name, this also preloads the lock open time spinner from the door's
        /// DoorPulseTime.
        /// </summary>
        public void FillAccessDoorName(AccessDoor accessDoor)
        {
            txtAccessDoorName.Text = accessDoor.Name;
            spinDoorLockOpenTime.EditValue = accessDoor.DoorPulseTime;
        }

        /// <summary>
        /// The entry and exit checked lists each receive the result of a separate Clone call on the
        /// source list, rather than the list itself.
        /// </summary>
        public void FillAccessRights(IList<NamedEntityBase> accessRightses)
        {
            checkedListControlEntryRights.FillControls(accessRightses.Clone());
            checkedListControlExitRights.FillControls(accessRightses.Clone());
        }

        #region Properties


        /// <summary>
        /// Reads the network lookup's EditValue through AsNullableIntValue, so callers get an int?
        /// rather than the raw object.
        /// </summary>
        public int? NetworkID
        {
            get { return lueNetwork.EditValue.AsNullableIntValue(); }
        }

        /// <summary>
        /// Reads the controller ID the same way; after FillControllers is given an empty list, this
        /// is read from a null EditValue.
        /// </summary>
        public int? AccessControllerID
        {
            get { return lueAccessController.EditValue.AsNullableIntValue(); }
        }

        public string AccessDoorName
        {
            get { return txtAccessDoorName.Text; }
        }

        public string AccessDoorDescription
        {
            get { return txtAccessDoorDescription.Text; }
        }

        /// <summary>
        /// Converts the spinner's EditValue with AsIntValue, which gives a non-nullable int, unlike
        /// the two ID properties.
        /// </summary>
        public int AccessDoorLockOpenTime
        {
            get { return spinDoorLockOpenTime.EditValue.AsIntValue(); }
        }

        #endregion
    }
}
