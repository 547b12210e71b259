/*
 * Runs a multi-page wizard for picking, creating, editing or deleting a person or visitor, then
 * handling their credentials, rights, rights groups and factors, storing the data and sending
 * configuration to devices. The view is passive. Button clicks and page changes go to
 * EventsHandler, and the presenter answers through the public GoTo*, Show*, Fill* and
 * SetCommandState members. Next and Prev clicks are marked handled, so the wizard never moves by
 * itself. Page changes reach the presenter, identified by each page's Tag, only after
 * AssignSelectedPageEvents is called. Four extra buttons are created after the designer code and
 * placed per page during button layout. Several members use Invoke so they can be called off the
 * UI thread.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout;
using DevExpress.XtraWizard;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Infrastructure.Device.OCRReader;
using Dratara.Infrastructure.Utils;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Presentation.WindowsForms.Common.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    using Dratara.Application.Services.Images;
    using Dratara.Application.Views.StandardView.Common;

    public class AccessUserPersonOnlineManagementWizardView : DialogView, IAccessUserPersonOnlineManagementWizardView
    {
        /// <summary>
        /// Used only to log a null command passed to SetCommandState.
        /// </summary>
        private readonly NLog.Logger _logger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// The four extra navigation-bar buttons are created in InitializeWizardCustomButtons,
        /// after the designer code. They are null before that, which is why
        /// WizardControlCustomizeCommandButtons and SetCommandState check them before use.
        /// </summary>
        private WizardButton _readExistingVisitorButton;
        private WizardButton _readDataFromOCRDeviceButton;
        private WizardButton _sendConfigurationButton;
        private WizardButton _printUserCardButton;

        /// <summary>
        /// Rows shown in the delete-person grid. The grid edits each row's Selected flag in place.
        /// GetPersonCredentialsToDelete and GetPersonCredentialsToNotDelete split this same list by
        /// that flag. It stays null until FillCredentialsToDelete runs.
        /// </summary>
        private IList<CheckableAccessCredential> _credentialsToDelete;
        /// <summary>
        /// X position where Cancel is placed. It is recomputed on every layout pass in
        /// WizardControlCustomizeCommandButtons and read only within that pass.
        /// </summary>
        private int _cancelButtonInitialX;

        /// <summary>
        /// Holds designer components such as the tooltip controller, so Dispose can release them.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        /// <summary>
        /// Project wizard control holding the seventeen pages. Its Pages order defines the indices
        /// used by GoToPage, from the select-person page at 0 to the completion page at 16.
        /// </summary>
        private DrataraWizardControl wizardControl;
        private DevExpress.XtraWizard.WizardPage wizardPageCreatePerson;
        private DevExpress.XtraWizard.CompletionWizardPage wizardPageComplete;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraWizard.WizardPage wizardPageCredentialDetails;
        private DevExpress.XtraWizard.WizardPage wizardPageAssignRights;
        private DevExpress.XtraWizard.WizardPage wizardPageAddFactor;
        private Dratara.Racs.Presentation.WindowsForms.Common.Views.AccessUserPersonAddView accessUserPersonAddView;
        private AccessCredentialAddView accessCredentialAddView;
        private Dratara.Racs.Presentation.WindowsForms.Common.Views.CredentialAuthenticationFactorListView credentialAuthenticationFactorListView;
        private DevExpress.XtraWizard.WizardPage wizardPageSendConfiguration;
        private DevExpress.XtraWizard.WizardPage wizardPageSelectCredentialAssignMode;
        /// <summary>
        /// This option and checkCreateNewCredential are radio-style check edits in radio group 0,
        /// so checking one clears the other. The create-new option starts checked.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkUseExistingCredential;
        private DevExpress.XtraEditors.CheckEdit checkCreateNewCredential;
        private DevExpress.XtraWizard.WizardPage wizardAssignCredentials;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraWizard.WizardPage wizardPageSelectPerson;
        private Dratara.Racs.Presentation.WindowsForms.Common.Views.AccessUserPersonSelectView accessUserPersonSelectView;
        private DevExpress.XtraWizard.WizardPage wizardPageEditPerson;
        private Dratara.Racs.Presentation.WindowsForms.Common.Views.AccessUserPersonEditView accessUserPersonEditView;
        private DevExpress.XtraEditors.LabelControl lblCredential;
        /// <summary>
        /// Lookup filled by FillPersonCredentialsEditComboBox. It displays UserFriendlyName, and
        /// its EditValue is the ID member, which AccessCredentialId reads.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lueCredentials;
        private DevExpress.XtraWizard.WizardPage wizardPageEditCredential;
        private AccessCredentialEditView accessCredentialEditView;
        private DevExpress.XtraWizard.WizardPage wizardPageDeletePerson;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        /// <summary>
        /// Delete-page grid with columns bound to Selected, Name and Description. Name and
        /// Description are set to not editable and not focusable, so the Selected check box is what
        /// the user changes.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControlPersonCredentials;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPersonCredentials;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCredentialToDeleteEnable;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCredentialToDeleteName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCredentialToDeleteDescription;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.TextEdit txtID;
        private DevExpress.XtraLayout.LayoutControlGroup groupPersonDetails;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem itemID;
        private DevExpress.XtraLayout.LayoutControlItem itemPersonToDeleteName;
        private DevExpress.XtraLayout.LayoutControlGroup groupCredentialsToDelete;
        private DevExpress.XtraEditors.CheckEdit checkReturnFactorsToCardBox;
        private DevExpress.XtraLayout.LayoutControlItem itemReturnFactorsToCardbox;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private CheckableRightsListControl checkableRightsListControl;
        private CheckableCredentialListControl checkableCredentialListControl;
        private DevExpress.XtraWizard.WizardPage wizardPageStoringData;
        private Dratara.Racs.Presentation.WindowsForms.Common.Views.OperationProgressCommonControl operationProgressCommonControl;
        private DevExpress.XtraWizard.WizardPage wizardPageAssignRightsGroup;
        private CheckableRightsGroupListControl checkableRightsGroupListControl;
        private DevExpress.XtraWizard.WizardPage wizardPageEditVisitor;
        private Dratara.Racs.Presentation.WindowsForms.Common.Views.AccessUserVisitorEditView accessUserVisitorEditView;
        private DevExpress.XtraWizard.WizardPage wizardPageCreateVisitor;
        private Dratara.Racs.Presentation.WindowsForms.Common.Views.AccessUserVisitorAddView accessUserVisitorAddView;
        private DevExpress.XtraWizard.WizardPage wizardPageSelectVisitor;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private Dratara.Racs.Presentation.WindowsForms.Common.Views.AccessUserVisitorSelectView accessUserVisitorSelectView;
        private Dratara.Racs.Presentation.WindowsForms.Common.Views.ControllerPartialSynchronizationView controllerPartialSynchronizationView;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;

        #region Constructors

        /// <summary>
        /// Order matters here. The designer code must create the wizard before the custom buttons
        /// are attached to it. The two credential views are switched to wizard mode here because
        /// the designer sets IsAttachedToWizard to false.
        /// </summary>
        public AccessUserPersonOnlineManagementWizardView()
        {
            InitializeComponent();
            InitializeWizardCustomButtons();
            // The person select view stays hidden until ShowSelectPersonView makes it visible.
            accessUserPersonSelectView.Hide();
            checkableCredentialListControl.HideAccessUserColumn();
            // The credential list's find button is routed through OnFindCredential to the
            // presenter.
            checkableCredentialListControl.BtnFindCredential.Click += FindCredential;
            accessCredentialAddView.IsAttachedToWizard = true;
            accessCredentialEditView.IsAttachedToWizard = true;

            // Double buffering reduces flicker while pages swap their child views.
            DoubleBuffered = true;
        }

        private void FindCredential(object sender, EventArgs e)
        {
            OnFindCredential();
        }

        /// <summary>
        /// Forwards to the presenter and does nothing when no EventsHandler is set.
        /// </summary>
        public void OnFindCredential()
        {
            EventsHandler?.OnFindCredential();
        }

        #endregion

        #region Methods

        #region UI

        /// <summary>
        /// Creates the four extra buttons on the wizard, all hidden. The two visitor buttons start
        /// enabled. Send-configuration and print-card start disabled until SetCommandState enables
        /// them. Each click is forwarded to its matching On...Command method. Position, size and
        /// visibility are decided per page in WizardControlCustomizeCommandButtons.
        /// </summary>
        private void InitializeWizardCustomButtons()
        {
            _readExistingVisitorButton = new WizardButton(wizardControl);
            _readExistingVisitorButton.Visible = false;
            _readExistingVisitorButton.Enabled = true;
            _readExistingVisitorButton.ImageOptions.SvgImage = SystemImageService.GetSvgSystemObjectImage((short)SystemObjectTypes.AccessUser);
            _readExistingVisitorButton.ImageOptions.SvgImageSize = new Size(16, 16);
            _readExistingVisitorButton.Click += ReadExistingVisitorButtonClick;

            // Reading from the OCR device ends in the presenter, which can push the result back
            // through FillDataFromOcrReader.
            _readDataFromOCRDeviceButton = new WizardButton(wizardControl);
            _readDataFromOCRDeviceButton.Visible = false;
            _readDataFromOCRDeviceButton.Enabled = true;
            _readDataFromOCRDeviceButton.ImageOptions.SvgImage = SystemImageService.GetSvgSystemImage("read_from_ocr");
            _readDataFromOCRDeviceButton.ImageOptions.SvgImageSize = new Size(16, 16);
            _readDataFromOCRDeviceButton.Click += ReadDataFromOcrDeviceButtonClick;

            // Replaces Next on the send-configuration page. Its Enabled state follows the Ok
            // command there.
            _sendConfigurationButton = new WizardButton(wizardControl);
            _sendConfigurationButton.Visible = false;
            _sendConfigurationButton.Enabled = false;
            _sendConfigurationButton.ImageOptions.SvgImage = SystemImageService.GetSvgSystemCommandImage((short)SystemCommandTypes.SendMassTemplates);
            _sendConfigurationButton.ImageOptions.SvgImageSize = new Size(16, 16);
            _sendConfigurationButton.Click += SendConfigurationButtonClick;

            // Shares the send page with the send button. Visibility comes only from the CardPrint
            // command state.
            _printUserCardButton = new WizardButton(wizardControl);
            _printUserCardButton.Visible = false;
            _printUserCardButton.Enabled = false;
            _printUserCardButton.ImageOptions.SvgImage = SystemImageService.GetSvgSystemObjectImage((short)SystemObjectTypes.Card, colorId: 14);
            _printUserCardButton.ImageOptions.SvgImageSize = new Size(16, 16);
            _printUserCardButton.Click += PrintUserCardClick;
        }

        /// <summary>
        /// Marking the click handled stops the wizard from advancing on its own. The presenter
        /// validates the step and calls GoToNextPage when it should move.
        /// </summary>
        private void WizardControlNextClick(object sender, WizardCommandButtonClickEventArgs e)
        {
            e.Handled = true;
            OnNextCommand();
        }

        /// <summary>
        /// Same for Back: the wizard does not go back by itself, and the presenter moves it with
        /// GoToPreviousPage.
        /// </summary>
        private void WizardControlPrevClick(object sender, WizardCommandButtonClickEventArgs e)
        {
            e.Handled = true;
            OnPrevCommand();
        }

        /// <summary>
        /// e.Cancel is left untouched here; the presenter is only notified.
        /// </summary>
        private void WizardControl1CancelClick(object sender, CancelEventArgs e)
        {
            OnCancelCommand();
        }

        private void ReadExistingVisitorButtonClick(object sender, EventArgs e)
        {
            OnReadExistingVisitorCommand();
        }

        private void ReadDataFromOcrDeviceButtonClick(object sender, EventArgs e)
        {
            OnReadDataFromOcrDeviceCommand();
        }

        private void SendConfigurationButtonClick(object sender, EventArgs e)
        {
            OnSendConfigurationCommand();
        }

        private void PrintUserCardClick(object sender, EventArgs e)
        {
            OnShowCardTemplateSelectViewCommand();
        }

        /// <summary>
        /// Runs when the wizard lays out its command buttons for e.Page. First it lines up Cancel,
        /// Next and Prev from the right edge, each 90 wide with 10 between. With the wizard at X 0,
        /// width 814 and a 90-wide Cancel, Cancel lands at 699, Next at 599 and Prev at 499. Then
        /// it shows, hides and places the custom buttons for that page.
        /// </summary>
        private void WizardControlCustomizeCommandButtons(object sender, CustomizeCommandButtonsEventArgs e)
        {
            // The 25 keeps Cancel clear of the right edge. Cancel's width is read here before it
            // is forced to 90 below.
            _cancelButtonInitialX = wizardControl.Location.X + wizardControl.Width - e.CancelButton.Size.Width - 25;
            // Despite its name, this is the left X for custom buttons: the navigation panel width
            // less 35. With the designer's 296 it is 261.
            int customButtonWidth = wizardControl.NavigationPanelWidht - 35;

            e.CancelButton.Location = new System.Drawing.Point(_cancelButtonInitialX, e.CancelButton.Location.Y);
            e.CancelButton.Button.Width = 90;

            // Next is placed from Cancel's new X and width, so Cancel must be set first. Prev
            // likewise depends on Next.
            e.NextButton.Location = new System.Drawing.Point(e.CancelButton.Location.X - e.CancelButton.Button.Width - 10, e.NextButton.Location.Y);
            e.NextButton.Button.Width = 90;

            e.PrevButton.Location = new System.Drawing.Point(e.NextButton.Location.X - e.NextButton.Button.Width - 10, e.PrevButton.Location.Y);
            e.PrevButton.Button.Width = 90;
            e.NextButton.Button.Appearance.BackColor = DXSkinColors.FillColors.Success;

            if (_sendConfigurationButton == null) //if virtual controls are not created yet
            {
                return;
            }

            // Visitor creation shows the two visitor buttons side by side from the left edge. The
            // OCR button sits 10 px right of the read-existing button, and both widths come from
            // their captions.
            if (e.Page.Equals(wizardPageCreateVisitor))
            {
                _readExistingVisitorButton.Location = new System.Drawing.Point(customButtonWidth, e.NextButton.Location.Y);
                _readExistingVisitorButton.ClientSize = new Size(CalculateReadExistingVisitorButtonWidth(), e.CancelButton.Size.Height);
                _readExistingVisitorButton.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
                _readExistingVisitorButton.Visible = true;

                _readDataFromOCRDeviceButton.Location = new System.Drawing.Point(customButtonWidth + _readExistingVisitorButton.Width + 10, e.NextButton.Location.Y);
                _readDataFromOCRDeviceButton.ClientSize = new Size(CalculateReadFromOcrButtonWidth(), e.CancelButton.Size.Height);
                _readDataFromOCRDeviceButton.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
                _readDataFromOCRDeviceButton.Visible = true;
            }
            else
            {
                // On every other page both visitor buttons are hidden again, since they are
                // positioned only for visitor creation.
                _readExistingVisitorButton.Visible = false;
                _readDataFromOCRDeviceButton.Visible = false;
            }

            // The presenter is notified first, so the three ID lists it may assign are current
            // when rows are coloured by inheritance type and inherited rights are checked.
            if (e.Page.Equals(wizardPageAssignRights))
            {
                OnPageAssignRightsLoading();

                checkableRightsListControl.ColorRowsByRightInheritenceType(PersonUserGroupRightsIds, PersonRightsIds,
                    RightGroupsRightsIds);
                checkableRightsListControl.CheckInheritedRights();
            }

            // On the send page Next is replaced by the send button. It starts 120 px left of
            // Cancel's X, 20 more than Next, so with Cancel at 699 it starts at 579. It is 20 px
            // wider than Cancel.
            if (e.Page.Equals(wizardPageSendConfiguration))
            {
                _sendConfigurationButton.Location = new System.Drawing.Point(
                    e.CancelButton.Location.X - e.CancelButton.Button.Width - 10 - 20, e.NextButton.Location.Y);

                _sendConfigurationButton.ClientSize = new Size(e.CancelButton.Size.Width + 20,
                    e.CancelButton.Size.Height);
                _sendConfigurationButton.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
                _sendConfigurationButton.Visible = true;
                e.NextButton.Visible = false;

                // The print button is only positioned here and left hidden. SetCommandState for
                // CardPrint decides whether it appears. In delete mode it is also disabled.
                if (!IsDeleteView)
                {
                    _printUserCardButton.Location = new System.Drawing.Point(customButtonWidth, e.NextButton.Location.Y);
                    _printUserCardButton.ClientSize = new Size(e.CancelButton.Size.Width + 20, e.CancelButton.Size.Height);
                    _printUserCardButton.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
                    _printUserCardButton.Visible = false;
                }
                else
                {
                    _printUserCardButton.Enabled = false;
                    _printUserCardButton.Visible = false;
                }
            }
            else
            {
                // Any other page hides both the send and print buttons and restores Next.
                _printUserCardButton.Visible = false;
                _sendConfigurationButton.Visible = false;
                e.NextButton.Visible = true;
            }

            // Back is hidden on the four entry pages and on the send page, whatever the page's
            // AllowBack says.
            if (e.Page.Equals(wizardPageCreatePerson) || e.Page.Equals(wizardPageCreateVisitor) ||
                e.Page.Equals(wizardPageSelectPerson) || e.Page.Equals(wizardPageSelectVisitor) || e.Page.Equals(wizardPageSendConfiguration))
            {
                e.PrevButton.Visible = false;
            }
        }

        private int CalculateReadExistingVisitorButtonWidth()
        {
            return CalculateWidthOfAdditionalLeftSideButtonForVisitorAddWizardPage(_readExistingVisitorButton);
        }

        private int CalculateReadFromOcrButtonWidth()
        {
            return CalculateWidthOfAdditionalLeftSideButtonForVisitorAddWizardPage(_readDataFromOCRDeviceButton);
        }

        /// <summary>
        /// Measures the button caption, wrapping at 210 px, then adds 16 for the icon and 30 for
        /// margins. A caption measuring 80 px wide gives 126. It is recalculated on each layout
        /// pass of the visitor creation page.
        /// </summary>
        private int CalculateWidthOfAdditionalLeftSideButtonForVisitorAddWizardPage(WizardButton button)
        {
            int maxWidthOfText = 200 + 10;
            return button.Appearance.CalcTextSize(button.CreateGraphics(), button.Text, maxWidthOfText).ToSize().Width + 16 + 30; //16- image, 30-margin
        }

        /// <summary>
        /// Supplies the StatusIcon unbound column of a synchronization result grid. An operator
        /// permission error shows the error icon regardless of status. Otherwise: not sent gives
        /// information, not confirmed gives error, configuration gives in-progress (or error if
        /// IsConfigurationError is set), and sent or confirmed gives a check. Other statuses, other
        /// columns, set requests and non-PartialConfiguration rows leave the value untouched.
        /// </summary>
        private void GridViewSynchronizationResultCustomUnboundColumnData(object sender,
            CustomColumnDataEventArgs e)
        {
            if (!"StatusIcon".Equals(e.Column.FieldName))
            {
                return;
            }
            if (e.IsGetData)
            {
                PartialConfiguration partialConfiguration = e.Row as PartialConfiguration;
                if (partialConfiguration != null)
                {
                    if (partialConfiguration.IsOperatorPermissionError)
                    {
                        // This branch draws the SVG with Render rather than ToBitmap and returns
                        // before the status switch, so the permission error always wins.
                        e.Value = e.Value = SystemImageService.GetSvgSystemStatusImage(SystemStatusImages.Error).Render(null);

                        return;
                    }
                    // Status is an int, so each enum member is cast for comparison.
                    switch (partialConfiguration.Status)
                    {
                        case (int)DeviceConfigurationTransferStatus.NotSent:
                            e.Value = SystemImageService.GetSvgSystemStatusImage(SystemStatusImages.Information).ToBitmap();
                            break;
                        case (int)DeviceConfigurationTransferStatus.NotConfirmed:
                            e.Value = SystemImageService.GetSvgSystemStatusImage(SystemStatusImages.Error).ToBitmap();
                            break;
                        case (int)DeviceConfigurationTransferStatus.Configuration:
                            if (partialConfiguration.IsConfigurationError)
                            {
                                e.Value = SystemImageService.GetSvgSystemStatusImage(SystemStatusImages.Error).ToBitmap();
                            }
                            else
                            {
                                e.Value = SystemImageService.GetSvgSystemStatusImage(SystemStatusImages.InProgress).ToBitmap();
                            }

                            break;
                        case (int)DeviceConfigurationTransferStatus.Sent:
                        case (int)DeviceConfigurationTransferStatus.Confirmed:
                            e.Value = SystemImageService.GetSvgSystemStatusImage(SystemStatusImages.Check).ToBitmap();
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Fires when create-new is checked or unchecked. Because both options share radio group 0,
        /// this covers switching either way, and UseExistingCredential already holds the new mode.
        /// </summary>
        private void CheckCreateNewCredentialCheckedChanged(object sender, EventArgs e)
        {
            OnCredentialAssignModeChanged();
        }

        /// <summary>
        /// The target page's Tag string, such as "4" for person creation, goes to the presenter. A
        /// false answer, or no presenter at all, cancels the page change.
        /// </summary>
        private void WizardControlSelectedPageChanging(object sender, WizardPageChangingEventArgs e)
        {
            e.Cancel = !OnStepChanging(e.Page.Tag);
        }

        /// <summary>
        /// Reports the page now shown by its Tag, after the change has completed.
        /// </summary>
        private void WizardControlSelectedPageChanged(object sender, WizardPageChangedEventArgs e)
        {
            OnStepChanged(e.Page.Tag);
        }

        /// <summary>
        /// Maps presenter command states onto wizard controls. Ok drives AllowNext of the current
        /// page and, on the send page, the send button. Back drives AllowBack, CardPrint drives the
        /// print button, and Cancel drives AllowCancel. A null command is logged and ignored; an
        /// unknown code throws ArgumentException. Each branch goes through Invoke when called off
        /// the UI thread.
        /// </summary>
        public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
        {
            if (command == null)
            {
                _logger.Error("Empty command");
                return;
            }
            switch (command.CommandCode)
            {
                case CommandCodes.Ok:

                    // Until the custom buttons exist, Ok breaks out without touching anything, not
                    // even AllowNext.
                    if (_sendConfigurationButton != null)
                    {
                        if (InvokeRequired)
                        {
                            Invoke(new Action(() =>
                            {
                                // AllowNext is set on whichever page is selected when the Invoke
                                // runs, not on the page at call time.
                                wizardControl.SelectedPage.AllowNext = this.IsEnabled(commandState);
                                if (wizardControl.SelectedPage.Equals(wizardPageSendConfiguration))

                                {
                                    _sendConfigurationButton.Enabled = this.IsEnabled(commandState);
                                }
                            }));
                        }
                        else
                        {
                            wizardControl.SelectedPage.AllowNext = this.IsEnabled(commandState);
                            if (wizardControl.SelectedPage.Equals(wizardPageSendConfiguration) && _sendConfigurationButton != null)
                            {
                                _sendConfigurationButton.Enabled = this.IsEnabled(commandState);
                            }
                        }

                        return;
                    }

                    break;
                // Back is applied to the selected page only, so a later page keeps its own
                // AllowBack until the presenter sets it again.
                case CommandCodes.Back:
                    if (InvokeRequired)
                    {
                        Invoke(new Action(() =>
                        {
                            wizardControl.SelectedPage.AllowBack = this.IsEnabled(commandState);
                        }));
                    }
                    else
                    {
                        wizardControl.SelectedPage.AllowBack = this.IsEnabled(commandState);
                    }

                    return;
                // Print is shown only when the state is not Unavailable and the send page is
                // current. Leaving that page hides it again in the layout handler.
                case Dratara.Application.Commands.CommandCodes.CardPrint:
                    if (_printUserCardButton != null)
                    {
                        if (InvokeRequired)
                        {
                            Invoke(new Action(()=>
                            {
                                _printUserCardButton.Enabled = this.IsEnabled(commandState);
                                _printUserCardButton.Visible = this.IsVisible(commandState) == BarItemVisibility.Always && wizardControl.SelectedPage == wizardPageSendConfiguration;
                            }));
                        }
                        else
                        {
                            _printUserCardButton.Enabled = this.IsEnabled(commandState);
                            _printUserCardButton.Visible = this.IsVisible(commandState) == BarItemVisibility.Always && wizardControl.SelectedPage == wizardPageSendConfiguration;
                        }

                        return;
                    }

                    break;
                // Cancel toggles AllowCancel of the current page only. The completion page starts
                // with AllowCancel false from the designer.
                case CommandCodes.Cancel:
                    if (InvokeRequired)
                    {
                        Invoke(new Action(() =>
                        {
                            wizardControl.SelectedPage.AllowCancel = this.IsEnabled(commandState);
                        }));
                    }
                    else
                    {
                        wizardControl.SelectedPage.AllowCancel = this.IsEnabled(commandState);
                    }

                    return;
                // Reaching here means a command code this wizard has no control for, including Ok
                // or CardPrint before the custom buttons exist.
                default:
                    throw new ArgumentException(@"Unknown command", nameof(command));
            }
        }

        /// <summary>
        /// Collapses command states to two visibilities: Unavailable hides, and every other state
        /// shows.
        /// </summary>
        protected override BarItemVisibility IsVisible(Dratara.Application.Commands.CommandState commandState)
        {
            if (commandState == Dratara.Application.Commands.CommandState.Unavailable)
            {
                return BarItemVisibility.Never;
            }

            return BarItemVisibility.Always;
        }


        /// <summary>
        /// Casts the base handler. If the assigned handler does not implement this interface, the
        /// getter throws InvalidCastException; null passes through as null.
        /// </summary>
        public new IAccessUserPersonOnlineManagementWizardViewEvents EventsHandler
        {
            get { return (IAccessUserPersonOnlineManagementWizardViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Exposes the designer-created child views through their interfaces, so code outside this
        /// form can work with the embedded views directly.
        /// </summary>
        public IAccessUserPersonSelectView AccessUserPersonSelectView
        {
            get { return accessUserPersonSelectView; }
        }

        public IAccessUserVisitorSelectView AccessUserVisitorSelectView
        {
            get { return accessUserVisitorSelectView; }
        }

        public IAccessUserPersonAddView AccessUserPersonAddView
        {
            get { return accessUserPersonAddView; }
        }

        public IAccessUserPersonEditView AccessUserPersonEditView
        {
            get { return accessUserPersonEditView; }
        }

        public IAccessUserVisitorAddView AccessUserVisitorAddView
        {
            get { return accessUserVisitorAddView; }
        }

        public IAccessUserVisitorEditView AccessUserVisitorEditView
        {
            get { return accessUserVisitorEditView; }
        }

        public IAccessCredentialAddView AccessCredentialAddView
        {
            get { return accessCredentialAddView; }
        }

        public IAccessCredentialEditView AccessCredentialEditView
        {
            get { return accessCredentialEditView; }
        }

        public ICredentialAuthenticationFactorListView CredentialAuthenticationFactorListView
        {
            get { return credentialAuthenticationFactorListView; }
        }

        public Dratara.Racs.Application.Presenters.StandardView.Common.IControllerPartialSynchronizationView ControllerPartialSynchronizationView
        {
            get { return controllerPartialSynchronizationView; }
        }

        /// <summary>
        /// Moves one page forward and copies that page's Text into the wizard title. Invoke makes
        /// it callable from a worker thread.
        /// </summary>
        public void GoToNextPage()
        {
            if (InvokeRequired)
            {
                Invoke(new Action(() =>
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
        /// Same as GoToNextPage but backwards. The title again follows the newly selected page.
        /// </summary>
        public void GoToPreviousPage()
        {
            if (InvokeRequired)
            {
                Invoke(new Action(() =>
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
        /// pageIndex is a position in the Pages collection (0 for select person up to 16 for
        /// completion), not a page Tag. Setting it also raises the page-changing events once they
        /// are wired.
        /// </summary>
        public void GoToPage(int pageIndex)
        {
            if (InvokeRequired)
            {
                Invoke(new Action(() =>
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

        /// <summary>
        /// Child views start hidden because the designer sets Visible false. These Show methods
        /// only make a view visible; they do not change the selected page.
        /// </summary>
        public void ShowSelectPersonView()
        {
            accessUserPersonSelectView.Visible = true;
        }

        public void ShowAddPersonView()
        {
            accessUserPersonAddView.Visible = true;
        }

        public void ShowEditPersonView()
        {
            accessUserPersonEditView.Visible = true;
        }

        public void ShowSelectVisitorView()
        {
            accessUserVisitorSelectView.Visible = true;
        }

        public void ShowAddVisitorView()
        {
            accessUserVisitorAddView.Visible = true;
        }

        public void ShowEditVisitorView()
        {
            accessUserVisitorEditView.Visible = true;
        }
        public void ShowAddCredentialView()
        {
            accessCredentialAddView.Visible = true;
        }

        public void ShowEditCredentialView()
        {
            accessCredentialEditView.Visible = true;
        }

        public void ShowAssignRightsView()
        {
        }

        public void ShowAddFactorView()
        {
            credentialAuthenticationFactorListView.Visible = true;
        }

        public void ShowAssignCredentialsView()
        {
        }

        public void ShowSendConfigurationView()
        {

        }

        public void FillConfigurationSendingResult(IList<PartialConfiguration> sendingResult)
        {

        }

        /// <summary>
        /// True when the use-existing radio option is checked; false means the create-new option is
        /// active.
        /// </summary>
        public bool UseExistingCredential
        {
            get
            {
                return checkUseExistingCredential.Checked;
            }
        }

        /// <summary>
        /// ID of the credential chosen in the lookup, since the lookup's ValueMember is ID.
        /// </summary>
        public int AccessCredentialId
        {
            get
            {
                return lueCredentials.EditValue.AsIntValue();
            }
        }

        /// <summary>
        /// Has the same effect as ShowSelectCredentialOption: both the label and the lookup become
        /// visible.
        /// </summary>
        public void AllowSelectAccessCredential()
        {
            lblCredential.Visible = true;
            lueCredentials.Visible = true;
        }

        /// <summary>
        /// Only the use-existing option is toggled. The create-new option always stays visible.
        /// </summary>
        public void ShowUseExistingCredentialOption()
        {
            checkUseExistingCredential.Visible = true;
        }

        public void HideUseExistingCredentialOption()
        {
            checkUseExistingCredential.Visible = false;
        }

        public void ShowSelectCredentialOption()
        {
            lblCredential.Visible = true;
            lueCredentials.Visible = true;
        }

        public void HideSelectCredentialOption()
        {
            lblCredential.Visible = false;
            lueCredentials.Visible = false;
        }

        /// <summary>
        /// Binds the person's credentials and preselects the first one by its ID. For an empty list
        /// EditValue is left as it was. A null list throws from Any.
        /// </summary>
        public void FillPersonCredentialsEditComboBox(IList<AccessCredential> selectedPersonCredentials)
        {
            lueCredentials.Properties.DataSource = selectedPersonCredentials;
            if (selectedPersonCredentials.Any())
            {
                lueCredentials.EditValue = selectedPersonCredentials.First().ID;
            }
        }

        /// <summary>
        /// Keeps a reference to the list itself, so check-box edits in the grid land in these
        /// objects and the two GetPersonCredentials methods see them.
        /// </summary>
        public void FillCredentialsToDelete(IList<CheckableAccessCredential> selectedPersonCredentials)
        {
            _credentialsToDelete = selectedPersonCredentials;
            gridControlPersonCredentials.DataSource = _credentialsToDelete;
        }

        /// <summary>
        /// Hands the list to the credential list control, which owns checking and searching.
        /// GetSelectedAccessCredentials reads its result back.
        /// </summary>
        public void FillAssignCredentialView(IList<CheckableAccessCredential> credentials)
        {
            checkableCredentialListControl.FillCredentials(credentials);
        }

        /// <summary>
        /// The colour service is passed along so rows can later be coloured by inheritance type
        /// when the rights page is shown.
        /// </summary>
        public void FillCheckableRights(IList<CheckableAccessRights> selectedRightses)
        {
            checkableRightsListControl.FillRightses(selectedRightses, SystemColorService);
        }

        public void FillCheckableRightsGroups(IList<CheckableAccessRightsGroup> selectedAccessRightsGroups)
        {
            checkableRightsGroupListControl.FillRightses(selectedAccessRightsGroups);
        }

        /// <summary>
        /// OCR data goes straight into the visitor creation view's fields.
        /// </summary>
        public void FillDataFromOcrReader(OcrPersonData ocrData)
        {
            accessUserVisitorAddView.FillDataFromOCR(ocrData);
        }

        /// <summary>
        /// The three GetSelected methods return whatever the matching list control reports as
        /// checked.
        /// </summary>
        public IList<CheckableAccessRights> GetSelectedAccessRights()
        {
            return checkableRightsListControl.GetSelectedObjects();
        }

        public IList<CheckableAccessRightsGroup> GetSelectedAccessRightsGroups()
        {
            return checkableRightsGroupListControl.GetSelectedObjects();
        }

        public IList<CheckableAccessCredential> GetSelectedAccessCredentials()
        {
            return checkableCredentialListControl.GetSelectedObjects();
        }

        /// <summary>
        /// Returns the AccessCredential of every checked row, in list order. Together with
        /// GetPersonCredentialsToNotDelete it splits the list: rows A, B, C with A and C checked
        /// give [A, C] here and [B] there. Before FillCredentialsToDelete the list is null and
        /// Where throws.
        /// </summary>
        public IList<AccessCredential> GetPersonCredentialsToDelete()
        {
            return _credentialsToDelete.Where(credential => credential.Selected).Select(credential => credential.AccessCredential).ToList();
        }

        public IList<AccessCredential> GetPersonCredentialsToNotDelete()
        {
            return _credentialsToDelete.Where(credential => !credential.Selected).Select(credential => credential.AccessCredential).ToList();
        }

        public bool ReturnFactorsToCardBox
        {
            get { return checkReturnFactorsToCardBox.Checked; }
        }

        /// <summary>
        /// Passes page indices straight to the project wizard control, which limits navigation to
        /// them.
        /// </summary>
        public void SetSupportdPages(int[] supportedPages)
        {
            wizardControl.SetSupportedPages(supportedPages);
        }

        /// <summary>
        /// Rebuilds the navigation panel links, for example after supported pages or enabled links
        /// change.
        /// </summary>
        public void UpdateNavigationMenu()
        {
            wizardControl.UpdateLinks();
        }

        public void SetHeaderImage(Bitmap image)
        {
            wizardControl.HeaderImage = image;
        }

        /// <summary>
        /// Errors and info share the progress control's message log and differ only in the second
        /// argument: 1 for errors, 0 for info.
        /// </summary>
        public void AppendSavingDataError(string error)
        {
            operationProgressCommonControl.AppendMessageLine(error, 1);
        }

        public void AppendSavingDataInfo(string info)
        {
            operationProgressCommonControl.AppendMessageLine(info, 0);
        }

        public void ChangeProgress(int progress)
        {
            operationProgressCommonControl.SetProgress(progress);
        }

        /// <summary>
        /// ClearStoringProgress resets the processing status, and ClearStoringMessages resets the
        /// message status; they are independent.
        /// </summary>
        public void ClearStoringProgress()
        {
            operationProgressCommonControl.ClearProcessingStatus();
        }

        public void ClearStoringMessages()
        {
            operationProgressCommonControl.ClearSynchronizationStatus();
        }

        /// <summary>
        /// Returns what DisableLinksBefore reports. Invoke is synchronous, so res is assigned
        /// before the return, and the empty array is only a starting value.
        /// </summary>
        public int[] DisablePagesBefore(int pageIndex)
        {
            var res = new int[0];
            if (InvokeRequired)
            {
                Invoke(new Action(() =>
                {
                    res = wizardControl.DisableLinksBefore(pageIndex);
                }));
            }
            else
            {
                res = wizardControl.DisableLinksBefore(pageIndex);
            }

            return res;
        }

        /// <summary>
        /// Disables or enables one navigation link by page index, marshalled like the other
        /// navigation calls.
        /// </summary>
        public void DisablePage(int pageIndex)
        {
            if (InvokeRequired)
            {
                Invoke(new Action(() =>
                {
                    wizardControl.DisableLink(pageIndex);
                }));
            }
            else
            {
                this.wizardControl.DisableLink(pageIndex);
            }
        }

        public void EnablePage(int pageIndex)
        {
            if (InvokeRequired)
            {
                Invoke(new Action(() =>
                {
                    wizardControl.EnableLink(pageIndex);
                }));
            }
            else
            {
                wizardControl.EnableLink(pageIndex);
            }
        }

        /// <summary>
        /// Unlike the navigation methods, these two marks do not go through Invoke.
        /// </summary>
        public void SetCurrentPageOk()
        {
            wizardControl.SetCurrentPageOk();
        }

        public void SetCurrentPageError()
        {
            wizardControl.SetCurrentPageError();
        }

        /// <summary>
        /// Because the options share a radio group, checking one unchecks the other and raises the
        /// CheckedChanged handler, which notifies the presenter.
        /// </summary>
        public void SelectUseExistingCredentialOption()
        {
            checkUseExistingCredential.Checked = true;
        }

        public void SelectCreateNewCredentialOption()
        {
            checkCreateNewCredential.Checked = true;
        }

        /// <summary>
        /// Shows the person's ID and name in the read-only fields of the delete page. A null person
        /// throws.
        /// </summary>
        public void FillPersonToDeleteData(AccessUserPerson person)
        {
            txtID.Text = person.ID.ToString();
            txtName.Text = person.Name;
        }

        /// <summary>
        /// Returns the list control's answer on whether it found and checked the credential with
        /// that ID.
        /// </summary>
        public bool SelectAndCheckCredential(int credentialId)
        {
            return checkableCredentialListControl.SelectAndCheckCredential(credentialId);
        }

        /// <summary>
        /// Rights ID lists read by the layout handler each time the assign-rights page is shown, to
        /// colour rows by the origin of each right.
        /// </summary>
        public IList<int> PersonUserGroupRightsIds { get; set; }
        public IList<int> PersonRightsIds { get; set; }
        public IList<int> RightGroupsRightsIds { get; set; }
        /// <summary>
        /// When true, the print button stays disabled on the send page.
        /// </summary>
        public bool IsDeleteView { get; set; }

        /// <summary>
        /// The page-changing and page-changed handlers are not wired by the designer code, so step
        /// events reach the presenter only after this call. Calling it twice subscribes twice, and
        /// each step event then runs twice.
        /// </summary>
        public void AssignSelectedPageEvents()
        {
            wizardControl.SelectedPageChanging += WizardControlSelectedPageChanging;
            wizardControl.SelectedPageChanged += WizardControlSelectedPageChanged;
        }

        #endregion

        #region Localizable Elements

        /// <summary>
        /// Localizable setters follow. Person and visitor pages of the same step share one title
        /// and description.
        /// </summary>
        public string WizardTitle { set { wizardControl.Text = value; } }

        public string WizardPagePersonSelectingTitle
        {
            set
            {
                wizardPageSelectPerson.Text = value;
                wizardPageSelectVisitor.Text = value;
            }
        }

        public string WizardPagePersonSelectingDescription
        {
            set
            {
                wizardPageSelectPerson.DescriptionText = value;
                wizardPageSelectVisitor.DescriptionText = value;
            }
        }

        public string WizardPagePersonCreatingTitle
        {
            set
            {
                wizardPageCreatePerson.Text = value;
                wizardPageCreateVisitor.Text = value;
            }
        }

        public string WizardPagePersonCreatingDescription
        {
            set
            {
                wizardPageCreatePerson.DescriptionText = value;
                wizardPageCreateVisitor.DescriptionText = value;
            }
        }

        public string WizardPagePersonEditingTitle
        {
            set
            {
                wizardPageEditPerson.Text = value;
                wizardPageEditVisitor.Text = value;
            }
        }

        public string WizardPagePersonEditingDescription
        {
            set
            {
                wizardPageEditPerson.DescriptionText = value;
                wizardPageEditVisitor.DescriptionText = value;
            }
        }

        public string WizardPagePersonDeletingTitle
        {
            set
            {
                wizardPageDeletePerson.Text = value;
            }
        }

        public string WizardPagePersonDeletingDescription
        {
            set
            {
                wizardPageDeletePerson.DescriptionText = value;
            }
        }

        public string WizardPageCredentialAssignModeSelectionTitle
        {
            set
            {
                wizardPageSelectCredentialAssignMode.Text = value;
            }
        }

        public string WizardPageCredentialAssignModeSelectionDescription
        {
            set
            {
                wizardPageSelectCredentialAssignMode.DescriptionText = value;
            }
        }

        public string WizardPageCredentialCreatingTitle
        {
            set
            {
                wizardPageCredentialDetails.Text = value;
            }
        }

        public string WizardPageCredentialCreatingDescription
        {
            set
            {
                wizardPageCredentialDetails.DescriptionText = value;
            }
        }

        public string WizardPageCredentialEditingTitle
        {
            set
            {
                wizardPageEditCredential.Text = value;
            }
        }

        public string WizardPageCredentialEditingDescription
        {
            set
            {
                wizardPageEditCredential.DescriptionText = value;
            }
        }

        public string WizardPageRightsSelectingTitle
        {
            set
            {
                wizardPageAssignRights.Text = value;
            }
        }

        public string WizardPageRightsSelectingDescription
        {
            set
            {
                wizardPageAssignRights.DescriptionText = value;
            }
        }

        public string WizardPageRightsGroupSelectingTitle
        {
            set
            {
                wizardPageAssignRightsGroup.Text = value;
            }
        }

        public string WizardPageRightsGroupSelectingDescription
        {
            set
            {
                wizardPageAssignRightsGroup.DescriptionText = value;
            }
        }

        public string WizardPageFactorCreatingTitle
        {
            set
            {
                wizardPageAddFactor.Text = value;
            }
        }

        public string WizardPageFactorCreatingDescription
        {
            set
            {
                wizardPageAddFactor.DescriptionText = value;
            }
        }

        public string WizardPageCredentialsSelectingTitle
        {
            set
            {
                wizardAssignCredentials.Text = value;
            }
        }

        public string WizardPageCredentialsSelectingDescription
        {
            set
            {
                wizardAssignCredentials.DescriptionText = value;
            }
        }

        public string WizardPageStoringDataTitle
        {
            set
            {
                wizardPageStoringData.Text = value;
            }
        }

        public string WizardPageStoringDataDescription
        {
            set
            {
                wizardPageStoringData.DescriptionText = value;
            }
        }

        public string WizardPageConfigurationSendingTitle
        {
            set
            {
                wizardPageSendConfiguration.Text = value;
            }
        }

        public string WizardPageConfigurationSendingDescription
        {
            set
            {
                wizardPageSendConfiguration.DescriptionText = value;
            }
        }

        public string WizardPageCompletingTitle
        {
            set
            {
                wizardPageComplete.Text = value;
            }
        }

        /// <summary>
        /// The setter ignores its value, so the completion page gets no description from here.
        /// </summary>
        public string WizardPageCompletingDescription
        {
            set { }
        }

        public string ButtonNextText
        {
            set
            {
                wizardControl.NextText = value;
            }
        }

        public string ButtonPrevText
        {
            set
            {
                wizardControl.PreviousText = value;
            }
        }

        /// <summary>
        /// The only caption setter that marshals with Invoke.
        /// </summary>
        public string ButtonCancelText
        {
            set
            {
                if (InvokeRequired)
                {
                    Invoke(new Action(() =>
                    {
                        wizardControl.CancelText = value;
                    }));
                }
                else
                {
                    wizardControl.CancelText = value;
                }
            }
        }

        /// <summary>
        /// These write to the custom buttons, which exist once the constructor has run.
        /// </summary>
        public string ButtonReadExistingVisitorText
        {
            set { _readExistingVisitorButton.SetText(value); }
        }

        public string ButtonReadFromOcrDeviceText
        {
            set { _readDataFromOCRDeviceButton.SetText(value); }
        }

        public string ButtonSendConfigurationText
        {
            set { _sendConfigurationButton.SetText(value); }
        }

        public string ButtonPrintCardText
        {
            set { _printUserCardButton.SetText(value); }
        }

        /// <summary>
        /// One caption is shared by the check-all buttons of the rights, rights-group and
        /// credential lists; the next setter does the same for uncheck-all.
        /// </summary>
        public string ButtonSelectAllText
        {
            set
            {
                checkableRightsListControl.ButtonCheckAllText = value;
                checkableRightsGroupListControl.ButtonCheckAllText = value;
                checkableCredentialListControl.ButtonCheckAllText = value;
            }
        }

        public string ButtonUnselectAllText
        {
            set
            {
                checkableRightsListControl.ButtonUncheckAllText = value;
                checkableRightsGroupListControl.ButtonUncheckAllText = value;
                checkableCredentialListControl.ButtonUncheckAllText = value;
            }
        }

        public string LabelSteps
        {
            set { wizardControl.NavigationPanelHeaderText = value; }
        }

        public string CheckBoxCreateNewCredentialText
        {
            set { checkCreateNewCredential.Text = value; }
        }

        public string CheckBoxUseExistingCredentialText
        {
            set { checkUseExistingCredential.Text = value; }
        }

        /// <summary>
        /// One caption serves both the delete grid's name column and the credential list.
        /// </summary>
        public string GridColumnCredentialNameCaption
        {
            set
            {
                gridColumnCredentialToDeleteName.Caption = value;
                checkableCredentialListControl.GridColumnCredentialNameCaption = value;
            }
        }

        public string GridColumnCredentialDescriptionCaption
        {
            set { gridColumnCredentialToDeleteDescription.Caption = value; }
        }

        public string GridColumnRightsNameCaption
        {
            set
            {
                checkableRightsListControl.GridColumnRightsNameCaption = value;
                checkableRightsGroupListControl.GridColumnRightsNameCaption = value;
            }
        }

        public string GridColumnRightsDescriptionCaption
        {
            set
            {
                checkableRightsListControl.GridColumnRightsDescriptionCaption = value;
                checkableRightsGroupListControl.GridColumnRightsDescriptionCaption = value;
            }
        }

        public string GridColumnRightInheritedColumnCaption
        {
            set
            {
                checkableRightsListControl.GridColumnRightInheritedCaption = value;
            }
        }

        public string LabelAccessCredential
        {
            set
            {
                lblCredential.Text = value;
            }
        }

        public string LabelPersonToDelete
        {
            set { itemPersonToDeleteName.Text = value; }
        }

        public string GroupPersonDetailsText
        {
            set
            {
                groupPersonDetails.Text = value;
            }
        }

        public string GroupPersonCredentialsText
        {
            set
            {
                groupCredentialsToDelete.Text = value;
            }
        }

        public string LabelReturnFactorsToCardBox
        {
            set
            {
                itemReturnFactorsToCardbox.Text = value;
            }
        }
        #endregion

        public string SynchronizationProcessSuccessMessage { get; set; }

        public string SynchronizationProcessErrorMessage { get; set; }

        public string SynchronizationProcessOperatorPermissionErrorMessage { get; set; }

        public string SynchronizationProcessConfigurationErrorMessage { get; set; }

        public string SynchronizationProcessSynchronizedMessage { get; set; }

        public string SynchronizationProcessNotSynchronizedMessage { get; set; }

        public string ButtonFindCredentialText
        {
            set { checkableCredentialListControl.BtnFindCredential.Text = value; }
        }

        #region Events

        /// <summary>
        /// Each On... method forwards to the presenter and does nothing without one.
        /// </summary>
        public void OnNextCommand()
        {
            EventsHandler?.OnNextCommand();
        }

        public void OnPrevCommand()
        {
            EventsHandler?.OnPrevCommand();
        }

        public void OnCancelCommand()
        {
            EventsHandler?.OnCancelCommand();
        }

        public void OnSendConfigurationCommand()
        {
            EventsHandler?.OnSendConfigurationCommand();
        }

        public void OnShowCardTemplateSelectViewCommand()
        {
            EventsHandler?.OnShowCardTemplateSelectViewCommand();
        }

        public void OnReadExistingVisitorCommand()
        {
            EventsHandler?.OnReadExistingVisitorCommand();
        }

        public void OnReadDataFromOcrDeviceCommand()
        {
            EventsHandler?.OnReadDataFromOcrDeviceCommand();
        }

        public void OnCredentialAssignModeChanged()
        {
            EventsHandler?.OnCredentialAssignModeChanged();
        }

        /// <summary>
        /// Without a presenter this returns false, which makes WizardControlSelectedPageChanging
        /// cancel every page change.
        /// </summary>
        public bool OnStepChanging(object nextPageIndex)
        {
            return EventsHandler != null && EventsHandler.OnStepChanging(nextPageIndex);
        }

        public void OnStepChanged(object pageIndex)
        {
            EventsHandler?.OnStepChanged(pageIndex);
        }

        public void OnPageAssignRightsLoading()
        {
            EventsHandler?.OnPageAssignRightsLoading();
        }

        #endregion

        #endregion

        /// <summary>
        /// Clears and disposes the list controls, the progress control and the wizard, swallowing
        /// any exception. An exception skips the remaining disposals in the try, but
        /// base.DisposeView still runs in finally.
        /// </summary>
        public override void DisposeView()
        {
            try
            {
                if (checkableCredentialListControl != null)
                {
                    checkableCredentialListControl.Clear();
                    checkableCredentialListControl.DisposeControl();
                }

                if (checkableRightsListControl != null)
                {
                    checkableRightsListControl.Clear();
                    checkableRightsListControl.DisposeControl();
                }

                if (checkableRightsGroupListControl != null)
                {
                    checkableRightsGroupListControl.Clear();
                    checkableRightsGroupListControl.DisposeControl();
                }

                operationProgressCommonControl?.DisposeControl();
                wizardControl.DisposeControl();
            }
            catch
            {
                // Ignored
            }
            finally
            {
                base.DisposeView();
            }
        }

        /// <summary>
        /// Chooses the first page from the view parameters. Create opens person creation. Edit and
        /// Delete open the edit or delete page when UserId is set, otherwise the person select
        /// page. Other parameter types, and modes not listed, leave the selected page unchanged.
        /// </summary>
        public void SetStartPage(BaseViewParameters parameters, bool isVisitorWizard)
        {
            if (parameters is AccessUserPersonOnlineManagementWizardViewParameters viewParameters)
            {
                switch (viewParameters.ViewMode)
                {
                    case AccessUserPersonOnlineManagementWizardMode.Create:
                        wizardControl.SelectedPage = wizardPageCreatePerson;
                        break;
                    case AccessUserPersonOnlineManagementWizardMode.Edit:
                        if (viewParameters.UserId != null)
                        {
                            wizardControl.SelectedPage = wizardPageEditPerson;
                        }
                        else
                        {
                            wizardControl.SelectedPage = wizardPageSelectPerson;
                        }
                        break;
                    case AccessUserPersonOnlineManagementWizardMode.Delete:
                        if (viewParameters.UserId != null)
                        {
                            wizardControl.SelectedPage = wizardPageDeletePerson;
                        }
                        else
                        {
                            wizardControl.SelectedPage = wizardPageSelectPerson;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Releases the designer components before the base class disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Designer-built layout. Every page gets a Tag string that the step events pass on. Create
        /// person, create visitor, credential details and assign rights start with AllowBack false,
        /// and completion disallows Next and Cancel. The credential lookup shows UserFriendlyName
        /// with ID as value. The wizard's Next, Prev, Cancel and CustomizeCommandButtons events are
        /// wired here; the page-changing events are not.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessUserPersonOnlineManagementWizardView));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.wizardControl = new DrataraWizardControl();
            this.wizardPageCreatePerson = new DevExpress.XtraWizard.WizardPage();
            this.accessUserPersonAddView = new Dratara.Racs.Presentation.WindowsForms.Common.Views.AccessUserPersonAddView();
            this.wizardPageComplete = new DevExpress.XtraWizard.CompletionWizardPage();
            this.wizardPageCredentialDetails = new DevExpress.XtraWizard.WizardPage();
            this.accessCredentialAddView = new AccessCredentialAddView();
            this.wizardPageAssignRights = new DevExpress.XtraWizard.WizardPage();
            this.checkableRightsListControl = new CheckableRightsListControl();
            this.wizardPageAddFactor = new DevExpress.XtraWizard.WizardPage();
            this.credentialAuthenticationFactorListView = new Dratara.Racs.Presentation.WindowsForms.Common.Views.CredentialAuthenticationFactorListView();
            this.wizardPageSendConfiguration = new DevExpress.XtraWizard.WizardPage();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.controllerPartialSynchronizationView = new Dratara.Racs.Presentation.WindowsForms.Common.Views.ControllerPartialSynchronizationView();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.wizardPageSelectCredentialAssignMode = new DevExpress.XtraWizard.WizardPage();
            this.lblCredential = new DevExpress.XtraEditors.LabelControl();
            this.lueCredentials = new DevExpress.XtraEditors.LookUpEdit();
            this.checkUseExistingCredential = new DevExpress.XtraEditors.CheckEdit();
            this.checkCreateNewCredential = new DevExpress.XtraEditors.CheckEdit();
            this.wizardAssignCredentials = new DevExpress.XtraWizard.WizardPage();
            this.checkableCredentialListControl = new CheckableCredentialListControl();
            this.wizardPageSelectPerson = new DevExpress.XtraWizard.WizardPage();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.accessUserPersonSelectView = new Dratara.Racs.Presentation.WindowsForms.Common.Views.AccessUserPersonSelectView();
            this.wizardPageEditPerson = new DevExpress.XtraWizard.WizardPage();
            this.accessUserPersonEditView = new Dratara.Racs.Presentation.WindowsForms.Common.Views.AccessUserPersonEditView();
            this.wizardPageEditCredential = new DevExpress.XtraWizard.WizardPage();
            this.accessCredentialEditView = new AccessCredentialEditView();
            this.wizardPageDeletePerson = new DevExpress.XtraWizard.WizardPage();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.checkReturnFactorsToCardBox = new DevExpress.XtraEditors.CheckEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txtID = new DevExpress.XtraEditors.TextEdit();
            this.gridControlPersonCredentials = new DevExpress.XtraGrid.GridControl();
            this.gridViewPersonCredentials = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnCredentialToDeleteEnable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCredentialToDeleteName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCredentialToDeleteDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupPersonDetails = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.itemID = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemPersonToDeleteName = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupCredentialsToDelete = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemReturnFactorsToCardbox = new DevExpress.XtraLayout.LayoutControlItem();
            this.wizardPageStoringData = new DevExpress.XtraWizard.WizardPage();
            this.operationProgressCommonControl = new Dratara.Racs.Presentation.WindowsForms.Common.Views.OperationProgressCommonControl();
            this.wizardPageAssignRightsGroup = new DevExpress.XtraWizard.WizardPage();
            this.checkableRightsGroupListControl = new CheckableRightsGroupListControl();
            this.wizardPageEditVisitor = new DevExpress.XtraWizard.WizardPage();
            this.accessUserVisitorEditView = new Dratara.Racs.Presentation.WindowsForms.Common.Views.AccessUserVisitorEditView();
            this.wizardPageCreateVisitor = new DevExpress.XtraWizard.WizardPage();
            this.accessUserVisitorAddView = new Dratara.Racs.Presentation.WindowsForms.Common.Views.AccessUserVisitorAddView();
            this.wizardPageSelectVisitor = new DevExpress.XtraWizard.WizardPage();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.accessUserVisitorSelectView = new Dratara.Racs.Presentation.WindowsForms.Common.Views.AccessUserVisitorSelectView();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl)).BeginInit();
            this.wizardControl.SuspendLayout();
            this.wizardPageCreatePerson.SuspendLayout();
            this.wizardPageCredentialDetails.SuspendLayout();
            this.wizardPageAssignRights.SuspendLayout();
            this.wizardPageAddFactor.SuspendLayout();
            this.wizardPageSendConfiguration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.wizardPageSelectCredentialAssignMode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueCredentials.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkUseExistingCredential.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCreateNewCredential.Properties)).BeginInit();
            this.wizardAssignCredentials.SuspendLayout();
            this.wizardPageSelectPerson.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.wizardPageEditPerson.SuspendLayout();
            this.wizardPageEditCredential.SuspendLayout();
            this.wizardPageDeletePerson.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkReturnFactorsToCardBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPersonCredentials)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPersonCredentials)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPersonDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPersonToDeleteName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupCredentialsToDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemReturnFactorsToCardbox)).BeginInit();
            this.wizardPageStoringData.SuspendLayout();
            this.wizardPageAssignRightsGroup.SuspendLayout();
            this.wizardPageEditVisitor.SuspendLayout();
            this.wizardPageCreateVisitor.SuspendLayout();
            this.wizardPageSelectVisitor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Appearance.Options.UseBackColor = true;
            this.lblError.Appearance.Options.UseForeColor = true;
            this.lblError.Appearance.Options.UseImageAlign = true;
            this.lblError.Appearance.Options.UseImageIndex = true;
            this.lblError.Appearance.Options.UseImageList = true;
            this.lblError.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblError.ImageOptions.SvgImage")));
            this.lblError.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.lblError.Size = new System.Drawing.Size(820, 20);
            // 
            // layoutControl1
            // 
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.wizardControl);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 20);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(820, 653);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // wizardControl
            // 
            this.wizardControl.Appearance.PageTitle.Options.UseTextOptions = true;
            this.controlIdExtender.SetControlId(this.wizardControl, null);
            this.wizardControl.Controls.Add(this.wizardPageCreatePerson);
            this.wizardControl.Controls.Add(this.wizardPageComplete);
            this.wizardControl.Controls.Add(this.wizardPageCredentialDetails);
            this.wizardControl.Controls.Add(this.wizardPageAssignRights);
            this.wizardControl.Controls.Add(this.wizardPageAddFactor);
            this.wizardControl.Controls.Add(this.wizardPageSendConfiguration);
            this.wizardControl.Controls.Add(this.wizardPageSelectCredentialAssignMode);
            this.wizardControl.Controls.Add(this.wizardAssignCredentials);
            this.wizardControl.Controls.Add(this.wizardPageSelectPerson);
            this.wizardControl.Controls.Add(this.wizardPageEditPerson);
            this.wizardControl.Controls.Add(this.wizardPageEditCredential);
            this.wizardControl.Controls.Add(this.wizardPageDeletePerson);
            this.wizardControl.Controls.Add(this.wizardPageStoringData);
            this.wizardControl.Controls.Add(this.wizardPageAssignRightsGroup);
            this.wizardControl.Controls.Add(this.wizardPageEditVisitor);
            this.wizardControl.Controls.Add(this.wizardPageCreateVisitor);
            this.wizardControl.Controls.Add(this.wizardPageSelectVisitor);
            this.wizardControl.DisabledItemsVisibility = DisabledItemsVisibility.Disabled;
            this.wizardControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardControl.HeaderImageOptions.Image = Dratara.Racs.Presentation.WindowsForms.Common.Properties.Resources.person_create_wizard_64x64;
            this.wizardControl.HeaderImageRightPadding = 0;
            this.wizardControl.ImageOptions.ImageWidth = 250;
            this.wizardControl.ImageOptions.Layout = System.Windows.Forms.ImageLayout.Tile;
            this.wizardControl.Name = "wizardControl";
            this.wizardControl.NavigationPanelWidht = 296;
            this.wizardControl.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.wizardPageSelectPerson,
            this.wizardPageSelectVisitor,
            this.wizardPageEditPerson,
            this.wizardPageEditVisitor,
            this.wizardPageCreatePerson,
            this.wizardPageCreateVisitor,
            this.wizardPageDeletePerson,
            this.wizardPageSelectCredentialAssignMode,
            this.wizardPageEditCredential,
            this.wizardPageCredentialDetails,
            this.wizardPageAssignRightsGroup,
            this.wizardPageAssignRights,
            this.wizardPageAddFactor,
            this.wizardAssignCredentials,
            this.wizardPageStoringData,
            this.wizardPageSendConfiguration,
            this.wizardPageComplete});
            this.wizardControl.ShowHeaderImage = true;
            this.wizardControl.Size = new System.Drawing.Size(814, 647);
            this.wizardControl.CancelClick += new System.ComponentModel.CancelEventHandler(this.WizardControl1CancelClick);
            this.wizardControl.NextClick += new DevExpress.XtraWizard.WizardCommandButtonClickEventHandler(this.WizardControlNextClick);
            this.wizardControl.PrevClick += new DevExpress.XtraWizard.WizardCommandButtonClickEventHandler(this.WizardControlPrevClick);
            this.wizardControl.CustomizeCommandButtons += new DevExpress.XtraWizard.WizardCustomizeCommandButtonsEventHandler(this.WizardControlCustomizeCommandButtons);
            // 
            // wizardPageCreatePerson
            // 
            this.wizardPageCreatePerson.AllowBack = false;
            this.controlIdExtender.SetControlId(this.wizardPageCreatePerson, null);
            this.wizardPageCreatePerson.Controls.Add(this.accessUserPersonAddView);
            this.wizardPageCreatePerson.DescriptionText = "Specify access user preson data";
            this.wizardPageCreatePerson.Margin = new System.Windows.Forms.Padding(0);
            this.wizardPageCreatePerson.Name = "wizardPageCreatePerson";
            this.wizardPageCreatePerson.Size = new System.Drawing.Size(560, 523);
            this.wizardPageCreatePerson.Tag = "4";
            this.wizardPageCreatePerson.Text = "Create person";
            // 
            // accessUserPersonAddView
            // 
            this.accessUserPersonAddView.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.accessUserPersonAddView.ButtonCancelVisible = false;
            this.accessUserPersonAddView.DisableGoToCustomFieldDefinitionOption();
            this.accessUserPersonAddView.ButtonOkVisible = false;
            this.accessUserPersonAddView.Caption = null;
            this.controlIdExtender.SetControlId(this.accessUserPersonAddView, null);
            this.accessUserPersonAddView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.accessUserPersonAddView.EditButtonEmptySpaceVisible = false;
            this.accessUserPersonAddView.EventsHandler = null;
            this.accessUserPersonAddView.Identifier = null;
            this.accessUserPersonAddView.Image = null;
            this.accessUserPersonAddView.Location = new System.Drawing.Point(0, 0);
            this.accessUserPersonAddView.Margin = new System.Windows.Forms.Padding(0);
            this.accessUserPersonAddView.Name = "accessUserPersonAddView";
            this.accessUserPersonAddView.ParentHeight = 523;
            this.accessUserPersonAddView.ParentWidth = 560;
            this.accessUserPersonAddView.Size = new System.Drawing.Size(560, 523);
            this.accessUserPersonAddView.SvgImage = null;
            this.accessUserPersonAddView.TabIndex = 0;
            this.accessUserPersonAddView.Visible = false;
            // 
            // wizardPageComplete
            // 
            this.wizardPageComplete.AllowCancel = false;
            this.wizardPageComplete.AllowNext = false;
            this.controlIdExtender.SetControlId(this.wizardPageComplete, null);
            this.wizardPageComplete.Name = "wizardPageComplete";
            this.wizardPageComplete.Size = new System.Drawing.Size(532, 538);
            this.wizardPageComplete.Tag = "17";
            this.wizardPageComplete.Text = "";
            // 
            // wizardPageCredentialDetails
            // 
            this.wizardPageCredentialDetails.AllowBack = false;
            this.controlIdExtender.SetControlId(this.wizardPageCredentialDetails, null);
            this.wizardPageCredentialDetails.Controls.Add(this.accessCredentialAddView);
            this.wizardPageCredentialDetails.DescriptionText = "";
            this.wizardPageCredentialDetails.Name = "wizardPageCredentialDetails";
            this.wizardPageCredentialDetails.Size = new System.Drawing.Size(560, 523);
            this.wizardPageCredentialDetails.Tag = "9";
            this.wizardPageCredentialDetails.Text = "Credential details";
            // 
            // accessCredentialAddView
            // 
            this.accessCredentialAddView.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.accessCredentialAddView.ButtonCancelVisible = false;
            this.accessCredentialAddView.ButtonOkVisible = false;
            this.accessCredentialAddView.Caption = null;
            this.controlIdExtender.SetControlId(this.accessCredentialAddView, null);
            this.accessCredentialAddView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.accessCredentialAddView.EditButtonEmptySpaceVisible = false;
            this.accessCredentialAddView.EventsHandler = null;
            this.accessCredentialAddView.Identifier = null;
            this.accessCredentialAddView.Image = null;
            this.accessCredentialAddView.IsAttachedToWizard = false;
            this.accessCredentialAddView.Location = new System.Drawing.Point(0, 0);
            this.accessCredentialAddView.Margin = new System.Windows.Forms.Padding(0);
            this.accessCredentialAddView.Name = "accessCredentialAddView";
            this.accessCredentialAddView.NoneFunctionText = null;
            this.accessCredentialAddView.ParentHeight = 523;
            this.accessCredentialAddView.ParentWidth = 560;
            this.accessCredentialAddView.Size = new System.Drawing.Size(560, 523);
            this.accessCredentialAddView.SvgImage = null;
            this.accessCredentialAddView.TabIndex = 0;
            this.accessCredentialAddView.Visible = false;
            // 
            // wizardPageAssignRights
            // 
            this.wizardPageAssignRights.AllowBack = false;
            this.controlIdExtender.SetControlId(this.wizardPageAssignRights, null);
            this.wizardPageAssignRights.Controls.Add(this.checkableRightsListControl);
            this.wizardPageAssignRights.DescriptionText = "Select rights that credential shoul own. To select more than one rights press CTRL button.";
            this.wizardPageAssignRights.Name = "wizardPageAssignRights";
            this.wizardPageAssignRights.Size = new System.Drawing.Size(560, 523);
            this.wizardPageAssignRights.Tag = "11";
            this.wizardPageAssignRights.Text = "Assign rights";
            // 
            // checkableRightsListControl
            // 
            this.controlIdExtender.SetControlId(this.checkableRightsListControl, null);
            this.checkableRightsListControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkableRightsListControl.Location = new System.Drawing.Point(0, 0);
            this.checkableRightsListControl.Name = "checkableRightsListControl";
            this.checkableRightsListControl.Size = new System.Drawing.Size(560, 523);
            this.checkableRightsListControl.TabIndex = 0;
            // 
            // wizardPageAddFactor
            // 
            this.controlIdExtender.SetControlId(this.wizardPageAddFactor, null);
            this.wizardPageAddFactor.Controls.Add(this.credentialAuthenticationFactorListView);
            this.wizardPageAddFactor.DescriptionText = "Add credential factors";
            this.wizardPageAddFactor.Name = "wizardPageAddFactor";
            this.wizardPageAddFactor.Size = new System.Drawing.Size(560, 523);
            this.wizardPageAddFactor.Tag = "12";
            this.wizardPageAddFactor.Text = "Add factor";
            // 
            // credentialAuthenticationFactorListView
            // 
            this.credentialAuthenticationFactorListView.AddButtonCaption = "Add";
            this.credentialAuthenticationFactorListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.credentialAuthenticationFactorListView.AutoGeneratedCaption = null;
            this.credentialAuthenticationFactorListView.ButtonAssignFactorFromCardBoxText = null;
            this.credentialAuthenticationFactorListView.ButtonShowBatchCardReadingText = null;
            this.credentialAuthenticationFactorListView.ButtonShowBatchCardWritingText = null;
            this.credentialAuthenticationFactorListView.Caption = null;
            this.controlIdExtender.SetControlId(this.credentialAuthenticationFactorListView, null);
            this.credentialAuthenticationFactorListView.CustomizeColumnsText = null;
            this.credentialAuthenticationFactorListView.DeleteButtonCaption = "Delete";
            this.credentialAuthenticationFactorListView.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.credentialAuthenticationFactorListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.credentialAuthenticationFactorListView.EditButtonCaption = "Edit";
            this.credentialAuthenticationFactorListView.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.credentialAuthenticationFactorListView.EventsHandler = null;
            this.credentialAuthenticationFactorListView.FactorAlreadyExistViewButtonNoText = null;
            this.credentialAuthenticationFactorListView.FactorAlreadyExistViewButtonYesText = null;
            this.credentialAuthenticationFactorListView.FactorAlreadyExistViewFormCaption = null;
            this.credentialAuthenticationFactorListView.FactorAlreadyExistViewLabelCredentialName = null;
            this.credentialAuthenticationFactorListView.FactorAlreadyExistViewLabelFactorName = null;
            this.credentialAuthenticationFactorListView.FactorAlreadyExistViewLabelInfo = null;
            this.credentialAuthenticationFactorListView.FactorAlreadyExistViewLabelMasterExemption = null;
            this.credentialAuthenticationFactorListView.FactorAlreadyExistViewLabelUserFirstName = null;
            this.credentialAuthenticationFactorListView.FactorAlreadyExistViewLabelUserLastName = null;
            this.credentialAuthenticationFactorListView.FactorAlreadyExistViewLabelUserName = null;
            this.credentialAuthenticationFactorListView.FactorAlreadyExistViewLabelUserType = null;
            this.credentialAuthenticationFactorListView.FactorTypeSelectViewButtonCancelText = null;
            this.credentialAuthenticationFactorListView.FactorTypeSelectViewButtonOKText = null;
            this.credentialAuthenticationFactorListView.FactorTypeSelectViewFormCaption = null;
            this.credentialAuthenticationFactorListView.FactorTypeSelectViewLabelFactorType = null;
            this.credentialAuthenticationFactorListView.FingerprintValueDisplayCaption = null;
            this.credentialAuthenticationFactorListView.GridColumnDescriptionCaption = null;
            this.credentialAuthenticationFactorListView.GridColumnFormatTypeCaption = null;
            this.credentialAuthenticationFactorListView.GridColumnNameCaption = null;
            this.credentialAuthenticationFactorListView.GridColumnStatusCaption = null;
            this.credentialAuthenticationFactorListView.GridColumnValueCaption = null;
            this.credentialAuthenticationFactorListView.HelpButtonCaption = "Help";
            this.credentialAuthenticationFactorListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.credentialAuthenticationFactorListView.Identifier = null;
            this.credentialAuthenticationFactorListView.Image = null;
            this.credentialAuthenticationFactorListView.Location = new System.Drawing.Point(0, 0);
            this.credentialAuthenticationFactorListView.Name = "credentialAuthenticationFactorListView";
            this.credentialAuthenticationFactorListView.ObjectCode = ((short)(0));
            this.credentialAuthenticationFactorListView.Padding = new System.Windows.Forms.Padding(2);
            this.credentialAuthenticationFactorListView.RefreshButtonCaption = "Refresh";
            this.credentialAuthenticationFactorListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.credentialAuthenticationFactorListView.ReportButtonCaption = "Report";
            this.credentialAuthenticationFactorListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.credentialAuthenticationFactorListView.SearchText = null;
            this.credentialAuthenticationFactorListView.SelecedObjectName = null;
            this.credentialAuthenticationFactorListView.SelectAllButtonCaption = "Delete All";
            this.credentialAuthenticationFactorListView.SelectAllButtonEnabled = true;
            this.credentialAuthenticationFactorListView.SelectAllButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.credentialAuthenticationFactorListView.SelectedObjectChildViewType = null;
            this.credentialAuthenticationFactorListView.SelectedObjectId = 0;
            this.credentialAuthenticationFactorListView.Size = new System.Drawing.Size(560, 523);
            this.credentialAuthenticationFactorListView.SvgImage = null;
            this.credentialAuthenticationFactorListView.TabIndex = 0;
            this.credentialAuthenticationFactorListView.ToolTipObjectDeletedText = null;
            this.credentialAuthenticationFactorListView.ToolTipSynchronizationErrorText = null;
            this.credentialAuthenticationFactorListView.ToolTipSynchronizationNotExecutedText = null;
            this.credentialAuthenticationFactorListView.ToolTipSynchronizationSuccessText = null;
            this.credentialAuthenticationFactorListView.Visible = false;
            // 
            // wizardPageSendConfiguration
            // 
            this.controlIdExtender.SetControlId(this.wizardPageSendConfiguration, null);
            this.wizardPageSendConfiguration.Controls.Add(this.layoutControl2);
            this.wizardPageSendConfiguration.DescriptionText = "Select device";
            this.wizardPageSendConfiguration.Name = "wizardPageSendConfiguration";
            this.wizardPageSendConfiguration.Size = new System.Drawing.Size(560, 523);
            this.wizardPageSendConfiguration.Tag = "15";
            this.wizardPageSendConfiguration.Text = "Send configuration";
            this.wizardPageSendConfiguration.Visible = false;
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this.controllerPartialSynchronizationView);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(560, 523);
            this.layoutControl2.TabIndex = 14;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // controllerPartialSynchronizationView
            // 
            this.controllerPartialSynchronizationView.Caption = null;
            this.controlIdExtender.SetControlId(this.controllerPartialSynchronizationView, null);
            this.controllerPartialSynchronizationView.EventsHandler = null;
            this.controllerPartialSynchronizationView.Identifier = null;
            this.controllerPartialSynchronizationView.Image = null;
            this.controllerPartialSynchronizationView.Location = new System.Drawing.Point(5, 5);
            this.controllerPartialSynchronizationView.Margin = new System.Windows.Forms.Padding(0);
            this.controllerPartialSynchronizationView.Name = "controllerPartialSynchronizationView";
            this.controllerPartialSynchronizationView.ParentHeight = 513;
            this.controllerPartialSynchronizationView.ParentWidth = 550;
            this.controllerPartialSynchronizationView.Size = new System.Drawing.Size(550, 513);
            this.controllerPartialSynchronizationView.SvgImage = null;
            this.controllerPartialSynchronizationView.SynchronizationProcessConfigurationErrorMessage = null;
            this.controllerPartialSynchronizationView.SynchronizationProcessErrorMessage = null;
            this.controllerPartialSynchronizationView.SynchronizationProcessNotSynchronizedMessage = null;
            this.controllerPartialSynchronizationView.SynchronizationProcessOperatorPermissionErrorMessage = null;
            this.controllerPartialSynchronizationView.SynchronizationProcessSuccessMessage = null;
            this.controllerPartialSynchronizationView.SynchronizationProcessSynchronizedMessage = null;
            this.controllerPartialSynchronizationView.TabIndex = 4;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup2.Size = new System.Drawing.Size(560, 523);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.controllerPartialSynchronizationView;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(556, 519);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // wizardPageSelectCredentialAssignMode
            // 
            this.controlIdExtender.SetControlId(this.wizardPageSelectCredentialAssignMode, null);
            this.wizardPageSelectCredentialAssignMode.Controls.Add(this.lblCredential);
            this.wizardPageSelectCredentialAssignMode.Controls.Add(this.lueCredentials);
            this.wizardPageSelectCredentialAssignMode.Controls.Add(this.checkUseExistingCredential);
            this.wizardPageSelectCredentialAssignMode.Controls.Add(this.checkCreateNewCredential);
            this.wizardPageSelectCredentialAssignMode.Name = "wizardPageSelectCredentialAssignMode";
            this.wizardPageSelectCredentialAssignMode.Size = new System.Drawing.Size(560, 523);
            this.wizardPageSelectCredentialAssignMode.Tag = "7";
            this.wizardPageSelectCredentialAssignMode.Text = "Select credential assign mode";
            // 
            // lblCredential
            // 
            this.controlIdExtender.SetControlId(this.lblCredential, null);
            this.lblCredential.Location = new System.Drawing.Point(21, 75);
            this.lblCredential.Name = "lblCredential";
            this.lblCredential.Size = new System.Drawing.Size(121, 13);
            this.lblCredential.TabIndex = 3;
            this.lblCredential.Text = "Select Access Credential:";
            this.lblCredential.Visible = false;
            // 
            // lueCredentials
            // 
            this.controlIdExtender.SetControlId(this.lueCredentials, null);
            this.lueCredentials.Location = new System.Drawing.Point(148, 72);
            this.lueCredentials.Name = "lueCredentials";
            this.lueCredentials.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueCredentials.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("UserFriendlyName", "UserFriendlyName")});
            this.lueCredentials.Properties.DisplayMember = "UserFriendlyName";
            this.lueCredentials.Properties.ShowHeader = false;
            this.lueCredentials.Properties.ValueMember = "ID";
            this.lueCredentials.Size = new System.Drawing.Size(287, 28);
            this.lueCredentials.TabIndex = 2;
            this.lueCredentials.Visible = false;
            // 
            // checkUseExistingCredential
            // 
            this.controlIdExtender.SetControlId(this.checkUseExistingCredential, null);
            this.checkUseExistingCredential.Location = new System.Drawing.Point(3, 45);
            this.checkUseExistingCredential.Name = "checkUseExistingCredential";
            this.checkUseExistingCredential.Properties.AutoWidth = true;
            this.checkUseExistingCredential.Properties.Caption = "Use existing Credential";
            this.checkUseExistingCredential.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkUseExistingCredential.Properties.RadioGroupIndex = 0;
            this.checkUseExistingCredential.Size = new System.Drawing.Size(138, 22);
            this.checkUseExistingCredential.TabIndex = 1;
            this.checkUseExistingCredential.TabStop = false;
            this.checkUseExistingCredential.Visible = false;
            // 
            // checkCreateNewCredential
            // 
            this.controlIdExtender.SetControlId(this.checkCreateNewCredential, null);
            this.checkCreateNewCredential.EditValue = true;
            this.checkCreateNewCredential.Location = new System.Drawing.Point(3, 15);
            this.checkCreateNewCredential.Name = "checkCreateNewCredential";
            this.checkCreateNewCredential.Properties.AutoWidth = true;
            this.checkCreateNewCredential.Properties.Caption = "Create new Credential";
            this.checkCreateNewCredential.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkCreateNewCredential.Properties.RadioGroupIndex = 0;
            this.checkCreateNewCredential.Size = new System.Drawing.Size(136, 22);
            this.checkCreateNewCredential.TabIndex = 0;
            this.checkCreateNewCredential.CheckedChanged += new System.EventHandler(this.CheckCreateNewCredentialCheckedChanged);
            // 
            // wizardAssignCredentials
            // 
            this.controlIdExtender.SetControlId(this.wizardAssignCredentials, null);
            this.wizardAssignCredentials.Controls.Add(this.checkableCredentialListControl);
            this.wizardAssignCredentials.DescriptionText = "Select credentials";
            this.wizardAssignCredentials.Name = "wizardAssignCredentials";
            this.wizardAssignCredentials.Size = new System.Drawing.Size(560, 523);
            this.wizardAssignCredentials.Tag = "13";
            this.wizardAssignCredentials.Text = "Select credentials";
            // 
            // checkableCredentialListControl
            // 
            this.controlIdExtender.SetControlId(this.checkableCredentialListControl, null);
            this.checkableCredentialListControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkableCredentialListControl.Location = new System.Drawing.Point(0, 0);
            this.checkableCredentialListControl.Name = "checkableCredentialListControl";
            this.checkableCredentialListControl.Size = new System.Drawing.Size(560, 523);
            this.checkableCredentialListControl.TabIndex = 0;
            // 
            // wizardPageSelectPerson
            // 
            this.controlIdExtender.SetControlId(this.wizardPageSelectPerson, null);
            this.wizardPageSelectPerson.Controls.Add(this.panelControl1);
            this.wizardPageSelectPerson.Name = "wizardPageSelectPerson";
            this.wizardPageSelectPerson.Size = new System.Drawing.Size(560, 523);
            this.wizardPageSelectPerson.Tag = "0";
            this.wizardPageSelectPerson.Text = "Select person";
            // 
            // panelControl1
            // 
            this.controlIdExtender.SetControlId(this.panelControl1, null);
            this.panelControl1.Controls.Add(this.accessUserPersonSelectView);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(560, 523);
            this.panelControl1.TabIndex = 1;
            // 
            // accessUserPersonSelectView
            // 
            this.accessUserPersonSelectView.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.accessUserPersonSelectView.Appearance.Options.UseBackColor = true;
            this.accessUserPersonSelectView.ButtonCancelVisible = false;
            this.accessUserPersonSelectView.ButtonDeselectFocusedText = null;
            this.accessUserPersonSelectView.ButtonOKVisible = false;
            this.accessUserPersonSelectView.ButtonSelectFocusedText = null;
            this.accessUserPersonSelectView.Caption = null;
            this.controlIdExtender.SetControlId(this.accessUserPersonSelectView, null);
            this.accessUserPersonSelectView.CustomizeColumnsText = null;
            this.accessUserPersonSelectView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.accessUserPersonSelectView.EventsHandler = null;
            this.accessUserPersonSelectView.GridColumnDeletedCaption = null;
            this.accessUserPersonSelectView.GridColumnDescriptionCaption = null;
            this.accessUserPersonSelectView.GridColumnEmailCaption = null;
            this.accessUserPersonSelectView.GridColumnExternalIdentifierCaption = null;
            this.accessUserPersonSelectView.GridColumnFirstNameCaption = null;
            this.accessUserPersonSelectView.GridColumnGroupCaption = null;
            this.accessUserPersonSelectView.GridColumnGroupNullText = null;
            this.accessUserPersonSelectView.GridColumnGroupRepositoryCaption = null;
            this.accessUserPersonSelectView.GridColumnLastNameCaption = null;
            this.accessUserPersonSelectView.GridColumnNameCaption = null;
            this.accessUserPersonSelectView.GridColumnPhoneCaption = null;
            this.accessUserPersonSelectView.Identifier = null;
            this.accessUserPersonSelectView.Image = null;
            this.accessUserPersonSelectView.Location = new System.Drawing.Point(2, 2);
            this.accessUserPersonSelectView.Margin = new System.Windows.Forms.Padding(0);
            this.accessUserPersonSelectView.Name = "accessUserPersonSelectView";
            this.accessUserPersonSelectView.NoSlectedRowToAssignWarningMessage = null;
            this.accessUserPersonSelectView.ParentHeight = 519;
            this.accessUserPersonSelectView.ParentWidth = 556;
            this.accessUserPersonSelectView.Size = new System.Drawing.Size(556, 519);
            this.accessUserPersonSelectView.SvgImage = null;
            this.accessUserPersonSelectView.TabIndex = 0;
            this.accessUserPersonSelectView.ToolTipObjectDeletedText = null;
            this.accessUserPersonSelectView.Visible = false;
            // 
            // wizardPageEditPerson
            // 
            this.controlIdExtender.SetControlId(this.wizardPageEditPerson, null);
            this.wizardPageEditPerson.Controls.Add(this.accessUserPersonEditView);
            this.wizardPageEditPerson.Name = "wizardPageEditPerson";
            this.wizardPageEditPerson.Size = new System.Drawing.Size(560, 523);
            this.wizardPageEditPerson.Tag = "2";
            this.wizardPageEditPerson.Text = "Edit Person";
            this.wizardPageEditPerson.Visible = false;
            // 
            // accessUserPersonEditView
            // 
            this.accessUserPersonEditView.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.accessUserPersonEditView.ButtonCancelVisible = false;
            this.accessUserPersonEditView.DisableGoToCustomFieldDefinitionOption();
            this.accessUserPersonEditView.ButtonOkVisible = false;
            this.accessUserPersonEditView.Caption = null;
            this.controlIdExtender.SetControlId(this.accessUserPersonEditView, null);
            this.accessUserPersonEditView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.accessUserPersonEditView.EditButtonEmptySpaceVisible = false;
            this.accessUserPersonEditView.EventsHandler = null;
            this.accessUserPersonEditView.Identifier = null;
            this.accessUserPersonEditView.Image = null;
            this.accessUserPersonEditView.Location = new System.Drawing.Point(0, 0);
            this.accessUserPersonEditView.Margin = new System.Windows.Forms.Padding(0);
            this.accessUserPersonEditView.Name = "accessUserPersonEditView";
            this.accessUserPersonEditView.ParentHeight = 523;
            this.accessUserPersonEditView.ParentWidth = 560;
            this.accessUserPersonEditView.Size = new System.Drawing.Size(560, 523);
            this.accessUserPersonEditView.SvgImage = null;
            this.accessUserPersonEditView.TabIndex = 0;
            this.accessUserPersonEditView.Visible = false;
            // 
            // wizardPageEditCredential
            // 
            this.controlIdExtender.SetControlId(this.wizardPageEditCredential, null);
            this.wizardPageEditCredential.Controls.Add(this.accessCredentialEditView);
            this.wizardPageEditCredential.Name = "wizardPageEditCredential";
            this.wizardPageEditCredential.Size = new System.Drawing.Size(560, 523);
            this.wizardPageEditCredential.Tag = "8";
            this.wizardPageEditCredential.Text = "Edit credential";
            // 
            // accessCredentialEditView
            // 
            this.accessCredentialEditView.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.accessCredentialEditView.ButtonCancelVisible = false;
            this.accessCredentialEditView.ButtonOkVisible = false;
            this.accessCredentialEditView.Caption = null;
            this.controlIdExtender.SetControlId(this.accessCredentialEditView, null);
            this.accessCredentialEditView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.accessCredentialEditView.EditButtonEmptySpaceVisible = false;
            this.accessCredentialEditView.EventsHandler = null;
            this.accessCredentialEditView.Identifier = null;
            this.accessCredentialEditView.Image = null;
            this.accessCredentialEditView.IsAttachedToWizard = false;
            this.accessCredentialEditView.Location = new System.Drawing.Point(0, 0);
            this.accessCredentialEditView.Margin = new System.Windows.Forms.Padding(0);
            this.accessCredentialEditView.Name = "accessCredentialEditView";
            this.accessCredentialEditView.NoneFunctionText = null;
            this.accessCredentialEditView.ParentHeight = 523;
            this.accessCredentialEditView.ParentWidth = 560;
            this.accessCredentialEditView.Size = new System.Drawing.Size(560, 523);
            this.accessCredentialEditView.SvgImage = null;
            this.accessCredentialEditView.TabIndex = 0;
            this.accessCredentialEditView.Visible = false;
            // 
            // wizardPageDeletePerson
            // 
            this.controlIdExtender.SetControlId(this.wizardPageDeletePerson, null);
            this.wizardPageDeletePerson.Controls.Add(this.layoutControl3);
            this.wizardPageDeletePerson.DescriptionText = "Select credentials that should be deleted with Person";
            this.wizardPageDeletePerson.Name = "wizardPageDeletePerson";
            this.wizardPageDeletePerson.Size = new System.Drawing.Size(560, 523);
            this.wizardPageDeletePerson.Tag = "6";
            this.wizardPageDeletePerson.Text = "Delete person";
            // 
            // layoutControl3
            // 
            this.controlIdExtender.SetControlId(this.layoutControl3, null);
            this.layoutControl3.Controls.Add(this.checkReturnFactorsToCardBox);
            this.layoutControl3.Controls.Add(this.txtName);
            this.layoutControl3.Controls.Add(this.txtID);
            this.layoutControl3.Controls.Add(this.gridControlPersonCredentials);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup3;
            this.layoutControl3.Size = new System.Drawing.Size(560, 523);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // checkReturnFactorsToCardBox
            // 
            this.checkReturnFactorsToCardBox.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.checkReturnFactorsToCardBox, null);
            this.checkReturnFactorsToCardBox.Location = new System.Drawing.Point(166, 142);
            this.checkReturnFactorsToCardBox.Name = "checkReturnFactorsToCardBox";
            this.checkReturnFactorsToCardBox.Properties.Caption = "";
            this.checkReturnFactorsToCardBox.Size = new System.Drawing.Size(22, 22);
            this.checkReturnFactorsToCardBox.StyleController = this.layoutControl3;
            this.checkReturnFactorsToCardBox.TabIndex = 7;
            // 
            // txtName
            // 
            this.controlIdExtender.SetControlId(this.txtName, null);
            this.txtName.Location = new System.Drawing.Point(166, 71);
            this.txtName.Name = "txtName";
            this.txtName.Properties.ReadOnly = true;
            this.txtName.Size = new System.Drawing.Size(133, 28);
            this.txtName.StyleController = this.layoutControl3;
            this.txtName.TabIndex = 6;
            // 
            // txtID
            // 
            this.controlIdExtender.SetControlId(this.txtID, null);
            this.txtID.Location = new System.Drawing.Point(166, 35);
            this.txtID.Name = "txtID";
            this.txtID.Properties.ReadOnly = true;
            this.txtID.Size = new System.Drawing.Size(133, 28);
            this.txtID.StyleController = this.layoutControl3;
            this.txtID.TabIndex = 5;
            // 
            // gridControlPersonCredentials
            // 
            this.controlIdExtender.SetControlId(this.gridControlPersonCredentials, null);
            this.gridControlPersonCredentials.Location = new System.Drawing.Point(7, 171);
            this.gridControlPersonCredentials.MainView = this.gridViewPersonCredentials;
            this.gridControlPersonCredentials.Name = "gridControlPersonCredentials";
            this.gridControlPersonCredentials.Size = new System.Drawing.Size(546, 345);
            this.gridControlPersonCredentials.TabIndex = 4;
            this.gridControlPersonCredentials.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPersonCredentials});
            // 
            // gridViewPersonCredentials
            // 
            this.gridViewPersonCredentials.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnCredentialToDeleteEnable,
            this.gridColumnCredentialToDeleteName,
            this.gridColumnCredentialToDeleteDescription});
            this.gridViewPersonCredentials.GridControl = this.gridControlPersonCredentials;
            this.gridViewPersonCredentials.Name = "gridViewPersonCredentials";
            this.gridViewPersonCredentials.OptionsView.ShowGroupPanel = false;
            this.gridViewPersonCredentials.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewPersonCredentials.OptionsView.ShowIndicator = false;
            // 
            // gridColumnCredentialToDeleteEnable
            // 
            this.gridColumnCredentialToDeleteEnable.Caption = "Enable";
            this.gridColumnCredentialToDeleteEnable.FieldName = "Selected";
            this.gridColumnCredentialToDeleteEnable.Name = "gridColumnCredentialToDeleteEnable";
            this.gridColumnCredentialToDeleteEnable.OptionsColumn.FixedWidth = true;
            this.gridColumnCredentialToDeleteEnable.OptionsColumn.ShowCaption = false;
            this.gridColumnCredentialToDeleteEnable.Visible = true;
            this.gridColumnCredentialToDeleteEnable.VisibleIndex = 0;
            this.gridColumnCredentialToDeleteEnable.Width = 50;
            // 
            // gridColumnCredentialToDeleteName
            // 
            this.gridColumnCredentialToDeleteName.Caption = "gridColumn2";
            this.gridColumnCredentialToDeleteName.FieldName = "Name";
            this.gridColumnCredentialToDeleteName.Name = "gridColumnCredentialToDeleteName";
            this.gridColumnCredentialToDeleteName.OptionsColumn.AllowEdit = false;
            this.gridColumnCredentialToDeleteName.OptionsColumn.AllowFocus = false;
            this.gridColumnCredentialToDeleteName.Visible = true;
            this.gridColumnCredentialToDeleteName.VisibleIndex = 1;
            this.gridColumnCredentialToDeleteName.Width = 303;
            // 
            // gridColumnCredentialToDeleteDescription
            // 
            this.gridColumnCredentialToDeleteDescription.Caption = "gridColumn3";
            this.gridColumnCredentialToDeleteDescription.FieldName = "Description";
            this.gridColumnCredentialToDeleteDescription.Name = "gridColumnCredentialToDeleteDescription";
            this.gridColumnCredentialToDeleteDescription.OptionsColumn.AllowEdit = false;
            this.gridColumnCredentialToDeleteDescription.OptionsColumn.AllowFocus = false;
            this.gridColumnCredentialToDeleteDescription.Visible = true;
            this.gridColumnCredentialToDeleteDescription.VisibleIndex = 2;
            this.gridColumnCredentialToDeleteDescription.Width = 305;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "layoutControlGroup3";
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupPersonDetails,
            this.groupCredentialsToDelete});
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup3.Size = new System.Drawing.Size(560, 523);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // groupPersonDetails
            // 
            this.groupPersonDetails.CustomizationFormText = "groupPersonDetails";
            this.groupPersonDetails.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.itemID,
            this.itemPersonToDeleteName});
            this.groupPersonDetails.Location = new System.Drawing.Point(0, 0);
            this.groupPersonDetails.Name = "groupPersonDetails";
            this.groupPersonDetails.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupPersonDetails.Size = new System.Drawing.Size(560, 107);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(299, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(253, 72);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // itemID
            // 
            this.itemID.Control = this.txtID;
            this.itemID.CustomizationFormText = "ID:";
            this.itemID.Location = new System.Drawing.Point(0, 0);
            this.itemID.Name = "itemID";
            this.itemID.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemID.Size = new System.Drawing.Size(299, 36);
            this.itemID.Text = "ID:";
            this.itemID.TextSize = new System.Drawing.Size(142, 13);
            // 
            // itemPersonToDeleteName
            // 
            this.itemPersonToDeleteName.Control = this.txtName;
            this.itemPersonToDeleteName.CustomizationFormText = "itemName";
            this.itemPersonToDeleteName.Location = new System.Drawing.Point(0, 36);
            this.itemPersonToDeleteName.Name = "itemPersonToDeleteName";
            this.itemPersonToDeleteName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemPersonToDeleteName.Size = new System.Drawing.Size(299, 36);
            this.itemPersonToDeleteName.Text = "itemName";
            this.itemPersonToDeleteName.TextSize = new System.Drawing.Size(142, 13);
            // 
            // groupCredentialsToDelete
            // 
            this.groupCredentialsToDelete.CustomizationFormText = "groupCredentialsToDelete";
            this.groupCredentialsToDelete.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.itemReturnFactorsToCardbox});
            this.groupCredentialsToDelete.Location = new System.Drawing.Point(0, 107);
            this.groupCredentialsToDelete.Name = "groupCredentialsToDelete";
            this.groupCredentialsToDelete.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupCredentialsToDelete.Size = new System.Drawing.Size(560, 416);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.gridControlPersonCredentials;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(552, 351);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // itemReturnFactorsToCardbox
            // 
            this.itemReturnFactorsToCardbox.Control = this.checkReturnFactorsToCardBox;
            this.itemReturnFactorsToCardbox.CustomizationFormText = "itemReturnFactorsToCardbox";
            this.itemReturnFactorsToCardbox.Location = new System.Drawing.Point(0, 0);
            this.itemReturnFactorsToCardbox.Name = "itemReturnFactorsToCardbox";
            this.itemReturnFactorsToCardbox.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemReturnFactorsToCardbox.Size = new System.Drawing.Size(552, 30);
            this.itemReturnFactorsToCardbox.TextSize = new System.Drawing.Size(142, 13);
            // 
            // wizardPageStoringData
            // 
            this.controlIdExtender.SetControlId(this.wizardPageStoringData, null);
            this.wizardPageStoringData.Controls.Add(this.operationProgressCommonControl);
            this.wizardPageStoringData.DescriptionText = "Store data";
            this.wizardPageStoringData.Name = "wizardPageStoringData";
            this.wizardPageStoringData.Size = new System.Drawing.Size(560, 523);
            this.wizardPageStoringData.Tag = "14";
            this.wizardPageStoringData.Text = "Store data";
            // 
            // operationProgressCommonControl
            // 
            this.controlIdExtender.SetControlId(this.operationProgressCommonControl, null);
            this.operationProgressCommonControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.operationProgressCommonControl.Location = new System.Drawing.Point(0, 0);
            this.operationProgressCommonControl.Name = "operationProgressCommonControl";
            this.operationProgressCommonControl.Size = new System.Drawing.Size(560, 523);
            this.operationProgressCommonControl.TabIndex = 1;
            // 
            // wizardPageAssignRightsGroup
            // 
            this.controlIdExtender.SetControlId(this.wizardPageAssignRightsGroup, null);
            this.wizardPageAssignRightsGroup.Controls.Add(this.checkableRightsGroupListControl);
            this.wizardPageAssignRightsGroup.DescriptionText = "Select rights group that credential shoul own. To select more than one rights press CTRL button.";
            this.wizardPageAssignRightsGroup.Name = "wizardPageAssignRightsGroup";
            this.wizardPageAssignRightsGroup.Size = new System.Drawing.Size(560, 523);
            this.wizardPageAssignRightsGroup.Tag = "10";
            this.wizardPageAssignRightsGroup.Text = "Assign rights group";
            // 
            // checkableRightsGroupListControl
            // 
            this.controlIdExtender.SetControlId(this.checkableRightsGroupListControl, null);
            this.checkableRightsGroupListControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkableRightsGroupListControl.Location = new System.Drawing.Point(0, 0);
            this.checkableRightsGroupListControl.Name = "checkableRightsGroupListControl";
            this.checkableRightsGroupListControl.Size = new System.Drawing.Size(560, 523);
            this.checkableRightsGroupListControl.TabIndex = 0;
            // 
            // wizardPageEditVisitor
            // 
            this.controlIdExtender.SetControlId(this.wizardPageEditVisitor, null);
            this.wizardPageEditVisitor.Controls.Add(this.accessUserVisitorEditView);
            this.wizardPageEditVisitor.Name = "wizardPageEditVisitor";
            this.wizardPageEditVisitor.Size = new System.Drawing.Size(560, 523);
            this.wizardPageEditVisitor.Tag = "3";
            this.wizardPageEditVisitor.Text = "Edit Visitor";
            // 
            // accessUserVisitorEditView
            // 
            this.accessUserVisitorEditView.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.accessUserVisitorEditView.ButtonCancelVisible = false;
            this.accessUserVisitorEditView.ButtonOkVisible = false;
            this.accessUserVisitorEditView.Caption = null;
            this.controlIdExtender.SetControlId(this.accessUserVisitorEditView, null);
            this.accessUserVisitorEditView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.accessUserVisitorEditView.EditButtonEmptySpaceVisible = false;
            this.accessUserVisitorEditView.EventsHandler = null;
            this.accessUserVisitorEditView.Identifier = null;
            this.accessUserVisitorEditView.Image = null;
            this.accessUserVisitorEditView.Location = new System.Drawing.Point(0, 0);
            this.accessUserVisitorEditView.Margin = new System.Windows.Forms.Padding(0);
            this.accessUserVisitorEditView.Name = "accessUserVisitorEditView";
            this.accessUserVisitorEditView.ParentHeight = 523;
            this.accessUserVisitorEditView.ParentWidth = 560;
            this.accessUserVisitorEditView.Size = new System.Drawing.Size(560, 523);
            this.accessUserVisitorEditView.SvgImage = null;
            this.accessUserVisitorEditView.TabIndex = 0;
            this.accessUserVisitorEditView.Tag = "13";
            this.accessUserVisitorEditView.Visible = false;
            // 
            // wizardPageCreateVisitor
            // 
            this.wizardPageCreateVisitor.AllowBack = false;
            this.controlIdExtender.SetControlId(this.wizardPageCreateVisitor, null);
            this.wizardPageCreateVisitor.Controls.Add(this.accessUserVisitorAddView);
            this.wizardPageCreateVisitor.Name = "wizardPageCreateVisitor";
            this.wizardPageCreateVisitor.Size = new System.Drawing.Size(560, 523);
            this.wizardPageCreateVisitor.Tag = "5";
            this.wizardPageCreateVisitor.Text = "Create Visitor";
            this.wizardPageCreateVisitor.Visible = false;
            // 
            // accessUserVisitorAddView
            // 
            this.accessUserVisitorAddView.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.accessUserVisitorAddView.ButtonCancelVisible = true;
            this.accessUserVisitorAddView.ButtonOkVisible = true;
            this.accessUserVisitorAddView.Caption = null;
            this.controlIdExtender.SetControlId(this.accessUserVisitorAddView, null);
            this.accessUserVisitorAddView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.accessUserVisitorAddView.EditButtonEmptySpaceVisible = false;
            this.accessUserVisitorAddView.EventsHandler = null;
            this.accessUserVisitorAddView.Identifier = null;
            this.accessUserVisitorAddView.Image = null;
            this.accessUserVisitorAddView.Location = new System.Drawing.Point(0, 0);
            this.accessUserVisitorAddView.Margin = new System.Windows.Forms.Padding(0);
            this.accessUserVisitorAddView.MinimumSize = new System.Drawing.Size(487, 450);
            this.accessUserVisitorAddView.Name = "accessUserVisitorAddView";
            this.accessUserVisitorAddView.ParentHeight = 523;
            this.accessUserVisitorAddView.ParentWidth = 560;
            this.accessUserVisitorAddView.Size = new System.Drawing.Size(560, 523);
            this.accessUserVisitorAddView.SvgImage = null;
            this.accessUserVisitorAddView.TabIndex = 0;
            this.accessUserVisitorAddView.Tag = "15";
            this.accessUserVisitorAddView.Visible = false;
            // 
            // wizardPageSelectVisitor
            // 
            this.controlIdExtender.SetControlId(this.wizardPageSelectVisitor, null);
            this.wizardPageSelectVisitor.Controls.Add(this.panelControl2);
            this.wizardPageSelectVisitor.Name = "wizardPageSelectVisitor";
            this.wizardPageSelectVisitor.Size = new System.Drawing.Size(560, 523);
            this.wizardPageSelectVisitor.Tag = "1";
            this.wizardPageSelectVisitor.Text = "Select visitor";
            // 
            // panelControl2
            // 
            this.controlIdExtender.SetControlId(this.panelControl2, null);
            this.panelControl2.Controls.Add(this.accessUserVisitorSelectView);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(560, 523);
            this.panelControl2.TabIndex = 0;
            // 
            // accessUserVisitorSelectView
            // 
            this.accessUserVisitorSelectView.ButtonCancelVisible = false;
            this.accessUserVisitorSelectView.ButtonDeselectFocusedText = null;
            this.accessUserVisitorSelectView.ButtonOKVisible = false;
            this.accessUserVisitorSelectView.ButtonSelectFocusedText = null;
            this.accessUserVisitorSelectView.Caption = null;
            this.controlIdExtender.SetControlId(this.accessUserVisitorSelectView, null);
            this.accessUserVisitorSelectView.CustomizeColumnsText = null;
            this.accessUserVisitorSelectView.EventsHandler = null;
            this.accessUserVisitorSelectView.GridColumnDeletedCaption = null;
            this.accessUserVisitorSelectView.GridColumnDescriptionCaption = null;
            this.accessUserVisitorSelectView.GridColumnEmailCaption = null;
            this.accessUserVisitorSelectView.GridColumnExternalIdentifierCaption = null;
            this.accessUserVisitorSelectView.GridColumnFirstNameCaption = null;
            this.accessUserVisitorSelectView.GridColumnGroupCaption = null;
            this.accessUserVisitorSelectView.GridColumnGroupNullText = null;
            this.accessUserVisitorSelectView.GridColumnGroupRepositoryCaption = null;
            this.accessUserVisitorSelectView.GridColumnLastNameCaption = null;
            this.accessUserVisitorSelectView.GridColumnNameCaption = null;
            this.accessUserVisitorSelectView.GridColumnPhoneCaption = null;
            this.accessUserVisitorSelectView.Identifier = null;
            this.accessUserVisitorSelectView.Image = null;
            this.accessUserVisitorSelectView.Location = new System.Drawing.Point(2, 2);
            this.accessUserVisitorSelectView.Margin = new System.Windows.Forms.Padding(0);
            this.accessUserVisitorSelectView.Name = "accessUserVisitorSelectView";
            this.accessUserVisitorSelectView.NoSlectedRowToAssignWarningMessage = null;
            this.accessUserVisitorSelectView.ParentHeight = 520;
            this.accessUserVisitorSelectView.ParentWidth = 558;
            this.accessUserVisitorSelectView.Size = new System.Drawing.Size(558, 520);
            this.accessUserVisitorSelectView.SvgImage = null;
            this.accessUserVisitorSelectView.TabIndex = 0;
            this.accessUserVisitorSelectView.ToolTipObjectDeletedText = null;
            this.accessUserVisitorSelectView.Visible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(820, 653);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.wizardControl;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(820, 653);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // toolTipController1
            // 
            this.toolTipController1.Appearance.BackColor = System.Drawing.Color.White;
            this.toolTipController1.Appearance.BackColor2 = System.Drawing.Color.Red;
            this.toolTipController1.Appearance.Options.UseBackColor = true;
            this.toolTipController1.Rounded = true;
            this.toolTipController1.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
            // 
            // AccessUserPersonOnlineManagementWizardView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Caption = "Unexpected Exception";
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl1);
            this.Name = "AccessUserPersonOnlineManagementWizardView";
            this.ParentHeight = 673;
            this.ParentWidth = 820;
            this.Size = new System.Drawing.Size(820, 673);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl)).EndInit();
            this.wizardControl.ResumeLayout(false);
            this.wizardPageCreatePerson.ResumeLayout(false);
            this.wizardPageCredentialDetails.ResumeLayout(false);
            this.wizardPageAssignRights.ResumeLayout(false);
            this.wizardPageAddFactor.ResumeLayout(false);
            this.wizardPageSendConfiguration.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.wizardPageSelectCredentialAssignMode.ResumeLayout(false);
            this.wizardPageSelectCredentialAssignMode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueCredentials.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkUseExistingCredential.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCreateNewCredential.Properties)).EndInit();
            this.wizardAssignCredentials.ResumeLayout(false);
            this.wizardPageSelectPerson.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.wizardPageEditPerson.ResumeLayout(false);
            this.wizardPageEditCredential.ResumeLayout(false);
            this.wizardPageDeletePerson.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkReturnFactorsToCardBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPersonCredentials)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPersonCredentials)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPersonDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPersonToDeleteName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupCredentialsToDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemReturnFactorsToCardbox)).EndInit();
            this.wizardPageStoringData.ResumeLayout(false);
            this.wizardPageAssignRightsGroup.ResumeLayout(false);
            this.wizardPageEditVisitor.ResumeLayout(false);
            this.wizardPageCreateVisitor.ResumeLayout(false);
            this.wizardPageSelectVisitor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
