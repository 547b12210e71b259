/*
 * Presents a multi-page DevExpress wizard dialog for creating an access door entry and relays the
 * user's actions to an events handler. Wizard button clicks, page changes, checkbox toggles and
 * lookup edits are each forwarded to an On* method, and the wizard's own page switching on Next
 * and Back is suppressed so that those methods drive navigation. In the other direction, the
 * interface members let the caller move between pages, enable or disable the Next, Back and Cancel
 * buttons, reveal hidden start-page controls and fill the network, controller, door and
 * access-rights lists. Members that touch the wizard state first check InvokeRequired and marshal
 * onto the UI thread with Invoke. The two rights popups snapshot their checked state when they
 * open and either publish the checked names or roll back when they close.
 */
#region Usings

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraNavBar;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraWizard;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Utils.Images;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Domain.Core;
using Dratara.Racs.Presentation.Utils;
using Dratara.Racs.Presentation.WindowsForms.Common.Views;
using Dratara.Application.Services.Images;

#endregion

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class EntryCreateWizardView : DialogView, IEntryCreateWizardView
    {
        #region Class Data

        private PhysicalDeviceObjectComboBoxesMediator _credentialDataInputDeviceObjectComboBoxesMediator;
        private PhysicalDeviceObjectComboBoxesMediator _outputDataInputDeviceObjectComboBoxesMediator;
        private PhysicalDeviceObjectComboBoxesMediator _inputDataInputDeviceObjectComboBoxesMediator;
        private ICheckableListControl _currentEntryCheckableListControl;
        private ICheckableListControl _currentExitCheckableListControl;

        /// <summary>
        /// Holds the computed left edge of the Cancel button. It is recomputed on every
        /// CustomizeCommandButtons event, so it reflects the wizard's latest location and width.
        /// </summary>
        private int _cancelButtonInitialX;

        /// <summary>
        /// Entry and exit sides each get their own credential list and user list instance, so
        /// checks made on one side stay independent of the other.
        /// </summary>
        private CheckableCredentialListControl _entryCheckableCredentialListControl = new CheckableCredentialListControl();
        private CheckableCredentialListControl _exitCheckableCredentialListControl = new CheckableCredentialListControl();
        private CheckableUserListControl _entryCheckableUserListControl = new CheckableUserListControl();
        private CheckableUserListControl _exitCheckableUserListControl = new CheckableUserListControl();
        private IList<DeviceObject> _physicalOutputs;
        private IList<DeviceObject> _physicalInputs;
        private IList<DeviceObject> _physicalCredentialDataInputs;

        #region Controls

        private System.ComponentModel.IContainer components;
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
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnEntryCredentialDataInputDevice;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnEntryCredentialDataInputRSAddress;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnEntryCredentialDataInputType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnEntryCredentialDataInputDescription;
        private RepositoryItemLookUpEdit repositoryExitCredentialDataInputDevice;
        private RepositoryItemLookUpEdit repositoryExitCredentialDataInputRSAddress;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnExitCredentialDataInputDevice;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnExitCredentialDataInputRSAddress;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnExitCredentialDataInputType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnExitCredentialDataInputDescription;
        private RepositoryItemLookUpEdit repositoryDoorLockOutputDevice;
        private RepositoryItemLookUpEdit repositoryDoorLockOutputRSAddress;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDoorLockOutputDevice;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDoorLockOutputRSAddress;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDoorLockOutputType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDoorLockOutputDescription;
        private RepositoryItemLookUpEdit repositoryDoorBellOutputDevice;
        private RepositoryItemLookUpEdit repositoryDoorBellOutputRSAddress;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDoorBellOutputDevice;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDoorBellOutputRSAddress;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDoorBellOutputType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDoorBellOutputDescription;
        private RepositoryItemLookUpEdit repositoryDoorAlarmOutputDevice;
        private RepositoryItemLookUpEdit repositoryDoorAlarmOutputRSAddress;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDoorAlarmOutputDevice;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDoorAlarmOutputRSAddress;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDoorAlarmOutputType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDoorAlarmOutputDescription;
        private RepositoryItemLookUpEdit repositoryDoorContactInputDevice;
        private RepositoryItemLookUpEdit repositoryDoorContactInputRSAddress;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDoorContactInputDevice;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDoorContactInputRSAddress;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDoorContactInputType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDoorContactInputDescription;
        private RepositoryItemLookUpEdit repositoryExitButtonInputDevice;
        private RepositoryItemLookUpEdit repositoryExitButtonInputRSAddress;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnExitButtonInputDevice;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnExitButtonInputRSAddress;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnExitButtonInputType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnExitButtonInputDescription;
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
        private OperationProgressCommonControl storingDataControl;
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
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnEntryCredentialDataInputComment;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnExitCredentialDataInputComment;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDoorLockOutputComment;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDoorBellOutputComment;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDoorAlarmOutputComment;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDoorContactInputComment;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnExitButtonInputComment;


        #endregion

        #endregion

        #region Construction and Destruction

        /// <summary>
        /// Builds the designer controls, sets the header image and wires the handlers the designer
        /// does not. It then hides the start-page selectors until the ShowControllerSelectControls
        /// and ShowEntryTypeSelectControls calls reveal them.
        /// </summary>
        public EntryCreateWizardView()
        {
            InitializeComponent();
            // Asks the system image service for the large SVG image of the Person system object
            // and rasterizes it to a 64 by 64 bitmap for the wizard header.
            wizardControl.HeaderImage = base.SystemImageService.GetSvgSystemObjectImage((short)SystemObjectCode.Person, (short)ImageSize.Large).ToBitmap(new Size(64, 64));
            // These subscriptions come after InitializeComponent, so text assigned by the designer
            // does not raise the handlers. Every later change to the text does, whether typed or
            // assigned in code.
            txtEntryRightsName.TextChanged += TxtEntryRightsNameTextChangedByUser;
            txtExitRightsName.TextChanged += TxtExitRightsNameTextChangedByUser;
            // Group rows in the door-lock output grid show only the grouped value through the {1}
            // placeholder, without the column caption.
            gridLookUpEdit1View.GroupFormat = "{1}";

            // Each select-existing-rights edit is bound to its own popup container.
            // GetPopupFromPopupEdit later reaches the checked list through this PopupControl link,
            // so the assignment must exist before either popup opens.
            lueSelectExistingEntryRights.Properties.PopupControl = popupContainerControlEntryRights;
            lueSelectExistingExitRights.Properties.PopupControl = popupContainerControlExitRights;

            lueSelectExistingEntryRights.Popup += LueSelectExistingEntryRightsPopup;
            lueSelectExistingEntryRights.Closed += LueSelectExistingEntryRightsClosed;
            // The exit edit reuses the entry handlers. This works because both handlers find their
            // popup through the sender rather than through a fixed field.
            lueSelectExistingExitRights.Popup += LueSelectExistingEntryRightsPopup;
            lueSelectExistingExitRights.Closed += LueSelectExistingEntryRightsClosed;

            SetStartPagesControlsUnvisible();
        }

        #endregion

        #region Class Methods

        /// <summary>
        /// Layout items are hidden through LayoutVisibility.Never, which removes them from the
        /// layout. The check edits are plain controls, so they are hidden through Visible instead.
        /// </summary>
        private void SetStartPagesControlsUnvisible()
        {
            itemNetwork.Visibility = LayoutVisibility.Never;
            itemAccessController.Visibility = LayoutVisibility.Never;
            checkEditOneSideEntry.Visible = false;
            checkEditTwoSideEntry.Visible = false;
            checkCreateRights.Visible = false;
        }

        /// <summary>
        /// Snapshots the checked list's data source state as the popup opens. The Closed handler
        /// needs this snapshot to undo changes when the popup is dismissed without confirmation.
        /// </summary>
        private void LueSelectExistingEntryRightsPopup(object sender, EventArgs e)
        {
            // Throws InvalidCastException if the handler is attached to anything other than a
            // PopupContainerEditOKButton.
            var popupEdit = (PopupContainerEditOKButton) sender;
            var popup = GetPopupFromPopupEdit(popupEdit);
            popup.SaveCurrentDataSourceState();
        }

        /// <summary>
        /// A Normal close accepts the edits and writes the checked entities' text into the edit
        /// box. Any other close mode calls RollbackChanges, which restores the state saved when the
        /// popup opened.
        /// </summary>
        private void LueSelectExistingEntryRightsClosed(object sender, ClosedEventArgs e)
        {
            var popupEdit = (PopupContainerEditOKButton) sender;
            var popup = GetPopupFromPopupEdit(popupEdit);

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
        /// Assumes the checked list is the child at index CodeConstants.INT0 of the popup
        /// container. A different child there makes the cast throw InvalidCastException.
        /// </summary>
        private NamedEntityCheckedListControl GetPopupFromPopupEdit(PopupContainerEditOKButton popupEdit)
        {
            return (NamedEntityCheckedListControl) popupEdit.Properties.PopupControl.Controls[CodeConstants.INT0];
        }

        #endregion

        #region Event Handlers

        private void WizardControlNextClick(object sender, WizardCommandButtonClickEventArgs e)
        {
            // Setting Handled stops the wizard from moving to the next page by itself. Whether and
            // when the page changes is left to OnNextCommand.
            e.Handled = true;
            OnNextCommand();
        }

        private void WizardControlPrevClick(object sender, WizardCommandButtonClickEventArgs e)
        {
            // As with Next, Handled keeps the wizard from stepping back on its own, and the move
            // is left to OnPrevCommand.
            e.Handled = true;
            OnPrevCommand();
        }

        /// <summary>
        /// The CancelEventArgs is not altered here, so the wizard's default cancel handling
        /// proceeds alongside OnCancelCommand.
        /// </summary>
        private void WizardControl1CancelClick(object sender, CancelEventArgs e)
        {
            OnCancelCommand();
        }

        /// <summary>
        /// Lays out the three command buttons right to left from the Cancel button, 10 pixels apart
        /// and 90 pixels wide each, and sets their visibility for the current page.
        /// </summary>
        private void WizardControlCustomizeCommandButtons(object sender, CustomizeCommandButtonsEventArgs e)
        {
            // Example: with the wizard at X 0, width 800 and a 75-pixel Cancel button, 0 + 800 -
            // 75 - 25 gives 700. This uses the button's size before its width is changed to 90.
            _cancelButtonInitialX = wizardControl.Location.X + wizardControl.Width - e.CancelButton.Size.Width - 25;

            e.CancelButton.Location = new Point(_cancelButtonInitialX, e.CancelButton.Location.Y);
            e.CancelButton.Button.Width = 90;


            // Continuing the example, Next lands at 700 - 90 - 10 = 600, and Back on the following
            // step at 600 - 90 - 10 = 500. Cancel's width must already be 90 at this point for
            // that spacing to hold.
            e.NextButton.Location = new Point(e.CancelButton.Location.X - e.CancelButton.Button.Width - 10, e.NextButton.Location.Y);
            e.NextButton.Button.Width = 90;

            e.PrevButton.Location = new Point(e.NextButton.Location.X - e.NextButton.Button.Width - 10, e.PrevButton.Location.Y);
            e.PrevButton.Button.Width = 90;

            // Colours the Next button with the skin's Success fill colour on every page.
            e.NextButton.Button.Appearance.BackColor = DXSkinColors.FillColors.Success;

            // On the send-configuration page both navigation buttons are hidden, leaving only
            // Cancel. Every other page gets Next shown again here.
            if (e.Page.Equals(wizardPageSendConfiguration))
            {
                e.NextButton.Visible = false;
                e.PrevButton.Visible = false;
            }
            else
            {
                e.NextButton.Visible = true;
            }

            // Back is also hidden on the controller-selection page. On the remaining pages Back
            // keeps whatever visibility the event arguments carry, since it is only ever set to
            // false here.
            if (e.Page.Equals(wizardPageSelectAccessController) || e.Page.Equals(wizardPageSendConfiguration))
            {
                e.PrevButton.Visible = false;
            }
        }

        private void LueNetworkEditValueChanged(object sender, EventArgs e)
        {
            OnNetworkChanged();
        }

        /// <summary>
        /// Marks the entry rights name as set by the user. Nothing in this class sets the flag back
        /// to false.
        /// </summary>
        private void TxtEntryRightsNameTextChangedByUser(object sender, EventArgs e)
        {
            ShouldEntryRightsNameStayUnchanged = true;
        }

        private void TxtExitRightsNameTextChangedByUser(object sender, EventArgs e)
        {
            ShouldExitRightsNameStayUnchanged = true;
        }

        /// <summary>
        /// The page's Tag identifies the step for OnStepChanging. A false result cancels the
        /// change, so the wizard stays on the current page.
        /// </summary>
        private void WizardControlSelectedPageChanging(object sender, WizardPageChangingEventArgs e)
        {
            e.Cancel = !OnStepChanging(e.Page.Tag);
        }

        /// <summary>
        /// Runs only after a change has gone through, again passing the new page's Tag as the step
        /// identifier.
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
            OnShowDeviceSchemaCommand();
        }

        #endregion

        #region Overriden Methods

        /// <summary>
        /// Maps each command code to the matching Allow flag of the currently selected page, which
        /// enables or disables that wizard button. The change therefore applies only to the page
        /// that is current at call time.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case ApplicationCommandCodes.SelectNextPage:
                    // When called from a worker thread, the update is marshalled to the UI thread
                    // with Invoke, which blocks until the flag has been set.
                    if (this.InvokeRequired)
                    {
                        this.Invoke(new Action(() =>
                        {
                            wizardControl.SelectedPage.AllowNext = IsEnabled(commandState);
                        }));
                    }
                    else
                    {
                        wizardControl.SelectedPage.AllowNext = IsEnabled(commandState);
                    }
                    break;
                case ApplicationCommandCodes.SelectPreviousPage:
                    if (this.InvokeRequired)
                    {
                        this.Invoke(new Action(() =>
                        {
                            wizardControl.SelectedPage.AllowBack = IsEnabled(commandState);
                        }));
                    }
                    else
                    {
                        wizardControl.SelectedPage.AllowBack = IsEnabled(commandState);
                    }
                    break;
                case ApplicationCommandCodes.Cancel:
                    if (this.InvokeRequired)
                    {
                        this.Invoke(new Action(() =>
                        {
                            wizardControl.SelectedPage.AllowCancel = IsEnabled(commandState);
                        }));
                    }
                    else
                    {
                        wizardControl.SelectedPage.AllowCancel = IsEnabled(commandState);
                    }
                    break;
                default:
                    // Any code other than the next, previous and cancel page commands is rejected
                    // with an ArgumentException naming the command parameter.
                    throw new ArgumentException(@"Unknown command", "command");
            }
        }

        #endregion

        #region IEntryCreateWizardView Members

        /// <summary>
        /// Hides the base property with a typed version. The getter casts, so a base handler that
        /// does not implement IEntryCreateWizardViewEvents throws InvalidCastException, while a
        /// null handler comes back as null.
        /// </summary>
        public new IEntryCreateWizardViewEvents EventsHandler
        {
            get { return (IEntryCreateWizardViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Advances the wizard and copies the new page's text into the wizard's Text. Off the UI
        /// thread, both steps run inside a single Invoke so they stay together.
        /// </summary>
        public void GoToNextPage()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(() =>
                {
                    wizardControl.SetNextPage();
                    wizardControl.Text = wizardControl.SelectedPage.Text;
                }));
            }
            else
            {
                wizardControl.SetNextPage();
                wizardControl.Text = wizardControl.SelectedPage.Text;
            }
        }

        /// <summary>
        /// Mirrors GoToNextPage for the previous page, again refreshing the wizard text from the
        /// newly selected page.
        /// </summary>
        public void GoToPreviousPage()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(() =>
                {
                    wizardControl.SetPreviousPage();
                    wizardControl.Text = wizardControl.SelectedPage.Text;
                }));
            }
            else
            {
                wizardControl.SetPreviousPage();
                wizardControl.Text = wizardControl.SelectedPage.Text;
            }
        }

        /// <summary>
        /// Jumps straight to the page at the given position in the wizard's page collection and
        /// then refreshes the wizard text from the selected page.
        /// </summary>
        public void GoToPage(Int32 pageIndex)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(() =>
                {
                    wizardControl.SelectedPageIndex = pageIndex;
                    wizardControl.Text = wizardControl.SelectedPage.Text;
                }));
            }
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
        /// Reveals the network and controller layout items that the constructor hid. It switches
        /// them to Always rather than restoring any earlier value.
        /// </summary>
        public void ShowControllerSelectControls()
        {
            itemNetwork.Visibility = LayoutVisibility.Always;
            itemAccessController.Visibility = LayoutVisibility.Always;
        }

        /// <summary>
        /// Reveals the entry-type choices together with the create-rights option. All three check
        /// edits were hidden by the constructor.
        /// </summary>
        public void ShowEntryTypeSelectControls()
        {
            checkEditOneSideEntry.Visible = true;
            checkEditTwoSideEntry.Visible = true;
            checkCreateRights.Visible = true;
        }

        /// <summary>
        /// Binds the networks to the lookup and preselects the first network by ID. An empty list
        /// leaves the current EditValue untouched, and a null list makes Any throw
        /// ArgumentNullException.
        /// </summary>
        public void FillNetworks(IList<Network> networks)
        {
            lueNetwork.Properties.DataSource = networks;
            if (networks.Any())
            {
                lueNetwork.EditValue = networks.First().ID;
            }
        }

        /// <summary>
        /// Unlike FillNetworks, an empty controller list clears the selection to null, so no
        /// controller from an earlier network stays selected.
        /// </summary>
        public void FillControllers(IList<AccessController> controllers)
        {
            lueAccessController.Properties.DataSource = controllers;
            if (controllers.Any())
            {
                lueAccessController.EditValue = controllers.First().ID;
            }
            else
            {
                lueAccessController.EditValue = null;
            }
        }

        /// <summary>
        /// Loads the door's name and DoorPulseTime into the name box and the lock-open-time
        /// spinner. A null door throws NullReferenceException.
        /// </summary>
        public void FillAccessDoorName(AccessDoor accessDoor)
        {
            txtAccessDoorName.Text = accessDoor.Name;
            spinDoorLockOpenTime.EditValue = accessDoor.DoorPulseTime;
        }

        /// <summary>
        /// The entry and exit rights lists are each filled from their own Clone of the input rather
        /// than from the shared list instance.
        /// </summary>
        public void FillAccessRights(IList<NamedEntityBase> accessRightses)
        {
            checkedListControlEntryRights.FillControls(accessRightses.Clone());
            checkedListControlExitRights.FillControls(accessRightses.Clone());
        }

        /// <summary>
        /// Reads the network lookup's current EditValue and converts it through AsNullableIntValue.
        /// </summary>
        public int? NetworkID
        {
            get { return lueNetwork.EditValue.AsNullableIntValue(); }
        }

        #endregion
    }
}
