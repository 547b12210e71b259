/*
 * Builds and runs a DevExpress wizard dialog that creates an access credential. Its pages cover
 * credential details, rights groups, rights, factor type, adding factors, sending configuration
 * and completion. User actions (Next, Back, Cancel, Send, page changes) are not acted on here:
 * each is forwarded through an On* method to EventsHandler. That handler then drives the wizard
 * back through GoToNextPage, GoToPage, SetCommandState and the Fill* methods, which use Invoke
 * when called off the UI thread. Page change events are only subscribed once
 * AssignWizardPageChangeEvents is called. The CustomizeCommandButtons handler repositions the
 * buttons on every page and swaps in the custom send button on the send configuration page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraWizard;
using Dratara.Application.Commands;
using Dratara.Application.Services.Images;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Presentation.WindowsForms.Common.Views;
using Dratara.Racs.Presentation.WindowsForms.Properties;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using LookUpColumnInfo = DevExpress.XtraEditors.Controls.LookUpColumnInfo;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class FactorsCreateWizardView : DialogView, IFactorsCreateWizardView
    {
        private static object _syncRoot = new object();

        /// <summary>
        /// Created by InitializeWizardCustomButtons from the constructor and hidden until the send
        /// configuration page. Before that it is null, which the button layout handler checks for.
        /// </summary>
        private WizardButton _sendConfigurationButton;

        /// <summary>
        /// Recomputed on every button customization from the wizard's current bounds; it only
        /// carries the Cancel position to the lines that follow.
        /// </summary>
        private int _cancelButtonInitialX = 0;

        /// <summary>
        /// Guards against subscribing the page change handlers twice, which would raise each step
        /// event twice.
        /// </summary>
        private bool _pageChangeEventsAssigned = false;

        private System.ComponentModel.IContainer components;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private DrataraWizardControl wizardControl;
        private CompletionWizardPage wizardPageComplete;
        private LayoutControlItem layoutControlItem1;
        private WizardPage wizardPageCredentialDetails;
        private WizardPage wizardPageAssignRights;
        private WizardPage wizardPageAddFactor;
        private AccessCredentialAddView accessCredentialAddView;
        private WizardPage wizardPageSendConfiguration;
        private LayoutControl layoutControl2;
        private LayoutControlGroup layoutControlGroup2;
        private BatchCardNumberReadView _batchCardNumberReadView;
        private WizardPage wizardPageFactorTypeSelecting;
        private LayoutControl layoutControl3;
        private LookUpEdit lueFactorType;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlItem itemFormatType;
        private EmptySpaceItem emptySpaceItem1;
        private ToolTipController toolTipController1;
        private WizardPage wizardPageAssignAccessRightsGroup;
        private CheckableRightsGroupListControl accessCredentialAccessRightsGroupCheckedView;
        private CheckableRightsListControl accessCredentialAccessRightCheckedView;
        private ControllerPartialSynchronizationView controllerPartialSynchronizationView;
        private LayoutControlItem layoutControlItem2;

        #region View Properties

        /// <summary>
        /// Narrows the base handler with a direct cast, so reading it throws InvalidCastException
        /// if a handler of any other type was assigned to the base.
        /// </summary>
        public new IFactorsCreateWizardViewEvents EventsHandler
        {
            get => (IFactorsCreateWizardViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public IAccessCredentialAddView AccessCredentialAddView => accessCredentialAddView;

        public IBatchCredentialAuthenticationFactorCardNumberReadView BatchCredentialAuthenticationFactorCardNumberReadView => _batchCardNumberReadView;

        public IControllerPartialSynchronizationView ControllerPartialSynchronizationView => controllerPartialSynchronizationView;

        /// <summary>
        /// EditValue holds the ID of the chosen factor type, because lueFactorType uses "ID" as its
        /// ValueMember.
        /// </summary>
        public int SelectedFactorTypeID => ((LookUpEdit)lueFactorType).EditValue.AsIntValue();

        /// <summary>
        /// Read each time the rights page's buttons are customized and passed to
        /// ColorRowsByRightInheritenceType, so the caller must set it before that page is reached.
        /// </summary>
        public IList<int> RightGroupsRightsIds { get; set; }

        #endregion

        /// <summary>
        /// InitializeComponent must run first because every later step uses controls it creates.
        /// The two views start hidden there and are shown later through the Show* methods.
        /// </summary>
        public FactorsCreateWizardView()
        {
            InitializeComponent();

            // Replaces the design-time header image with a system SVG image rendered at 64 by 64
            // pixels.
            wizardControl.HeaderImage = SystemImageService.GetSvgSystemObjectImage((short)SystemImages.Credentials64X64, (short)3)
                .Render(new System.Drawing.Size(64, 64), null, DefaultBoolean.False, DefaultBoolean.True);

            // Overrides the false set in InitializeComponent, so the embedded credential view
            // knows it is hosted by the wizard.
            accessCredentialAddView.IsAttachedToWizard = true;
            accessCredentialAccessRightCheckedView.Visible = false;

            // Runs last because the custom button needs the already constructed wizardControl as
            // its owner.
            InitializeWizardCustomButtons();
        }

        /// <summary>
        /// Creates the send button hidden and adds a second CustomizeCommandButtons handler after
        /// the layout handler wired in InitializeComponent.
        /// </summary>
        private void InitializeWizardCustomButtons()
        {
            _sendConfigurationButton = new WizardButton(wizardControl);
            _sendConfigurationButton.Visible = false;
            _sendConfigurationButton.Click += SendConfigurationButtonClick;

            wizardControl.CustomizeCommandButtons += CustomButtons;
        }

        /// <summary>
        /// Runs on each button customization and gives the Next button the skin's success fill
        /// colour.
        /// </summary>
        private void CustomButtons(
            object sender,
            DevExpress.XtraWizard.CustomizeCommandButtonsEventArgs e)
        {
            e.NextButton.Button.Appearance.BackColor = DXSkinColors.FillColors.Success;
        }

        /// <summary>
        /// e.Page.Tag is the string tag of the target page, such as "2" for the rights page. The
        /// change is cancelled unless the handler approves it, and with no handler OnStepChanging
        /// returns false, so every change is blocked.
        /// </summary>
        private void WizardControlSelectedPageChanging(object sender, WizardPageChangingEventArgs e)
        {
            e.Cancel = !OnStepChanging(e.Page.Tag);
        }

        private void WizardControlSelectedPageChanged(object sender, WizardPageChangedEventArgs e)
        {
            OnStepChanged(e.Page.Tag);
        }

        private void WizardControlNextClick(object sender, WizardCommandButtonClickEventArgs e)
        {
            // Marking the click handled stops the wizard from switching pages on its own. The page
            // moves only when the handler calls GoToNextPage or GoToPage.
            e.Handled = true;
            OnNextCommand();
        }

        private void WizardControlPrevClick(object sender, WizardCommandButtonClickEventArgs e)
        {
            e.Handled = true;
            OnPrevCommand();
        }

        /// <summary>
        /// Only notifies the handler. e.Cancel is left untouched, so the wizard's own cancel
        /// handling proceeds.
        /// </summary>
        private void WizardControl1CancelClick(object sender, System.ComponentModel.CancelEventArgs e)
        {
            OnCancelCommand();
        }

        private void SendConfigurationButtonClick(object sender, EventArgs e)
        {
            OnSendConfigurationCommand();
        }

        /// <summary>
        /// Lays Cancel, Next and Back out right to left, each 90 wide with 10-pixel gaps. Example:
        /// wizard at X 0, width 814 and Cancel 90 wide gives Cancel at 814−90−25 = 699, Next at
        /// 699−90−10 = 599 and Back at 599−90−10 = 499.
        /// </summary>
        private void WizardControlCustomizeCommandButtons(object sender, DevExpress.XtraWizard.CustomizeCommandButtonsEventArgs e)
        {
            _cancelButtonInitialX = wizardControl.Location.X + wizardControl.Width - e.CancelButton.Size.Width - 25;
            e.CancelButton.Location = new System.Drawing.Point(_cancelButtonInitialX, e.CancelButton.Location.Y);
            e.CancelButton.Button.Width = 90;

            e.NextButton.Location = new System.Drawing.Point(e.CancelButton.Location.X - e.CancelButton.Button.Width - 10, e.NextButton.Location.Y);
            e.NextButton.Button.Width = 90;

            e.PrevButton.Location = new System.Drawing.Point(e.NextButton.Location.X - e.NextButton.Button.Width - 10, e.PrevButton.Location.Y);
            e.PrevButton.Button.Width = 90;

            // Until the custom button exists, only the positioning above applies and the
            // page-specific visibility rules below are skipped.
            if (_sendConfigurationButton is null)
            {
                return;
            }

            // The first page (credential details) hides Back, matching its AllowBack = false.
            if (e.Page.Equals(wizardPageCredentialDetails))
            {
                e.PrevButton.Visible = false;
            }
            else
            {
                e.PrevButton.Visible = true;
            }

            // On the send page the custom button takes a slot 20 pixels wider than Cancel. With
            // Cancel at 699 and 90 wide it starts at 699−90−10−20 = 579, is 110 wide and ends 10
            // pixels before Finish. Finish moves into Cancel's slot, and Cancel, Next and Back are
            // hidden.
            if (e.Page.Equals(wizardPageSendConfiguration))
            {
                _sendConfigurationButton.Location = new System.Drawing.Point(e.CancelButton.Location.X - e.CancelButton.Button.Width - 10 - 20, e.NextButton.Location.Y);
                _sendConfigurationButton.ClientSize = new System.Drawing.Size(e.CancelButton.Size.Width + 20, e.CancelButton.Size.Height);
                _sendConfigurationButton.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
                _sendConfigurationButton.Visible = true;

                e.FinishButton.Button.Size = e.CancelButton.Size;
                e.FinishButton.Location = e.CancelButton.Location;
                e.FinishButton.Visible = true;

                e.CancelButton.Visible = false;
                e.NextButton.Visible = false;
                e.PrevButton.Visible = false;
            }
            else
            {
                // Every other page hides the send button and restores Next, which the send page
                // had hidden.
                _sendConfigurationButton.Visible = false;
                e.NextButton.Visible = true;
            }

            // Runs whenever buttons are customized for the rights page, not only the first time.
            // The handler is notified first so it can fill the rights and RightGroupsRightsIds
            // before rows are coloured and inherited rights checked.
            if (e.Page.Equals(wizardPageAssignRights))
            {
                OnPageAssignRightsLoading();
                accessCredentialAccessRightCheckedView.ColorRowsByRightInheritenceType(new List<int>(), new List<int>(), RightGroupsRightsIds);
                accessCredentialAccessRightCheckedView.CheckInheritedRights();
            }
        }

        /// <summary>
        /// Maps three command codes to AllowNext, AllowBack and AllowCancel on the current page;
        /// EnableNext also enables or disables the send button. Any other code throws
        /// ArgumentException. Off-thread callers are marshalled with Invoke, which blocks until the
        /// UI thread has applied the change.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case (int)CommandCodes.EnableNext:
                    if (InvokeRequired)
                    {
                        Invoke(new Action(() => {
                            wizardControl.SelectedPage.AllowNext = IsEnabled(commandState);
                            _sendConfigurationButton.Enabled = IsEnabled(commandState);
                        }));
                    }
                    else
                    {
                        wizardControl.SelectedPage.AllowNext = IsEnabled(commandState);
                        _sendConfigurationButton.Enabled = IsEnabled(commandState);
                    }
                    return;
                case (int)CommandCodes.EnableBack:
                    if (InvokeRequired)
                    {
                        Invoke(new Action(() => {
                            wizardControl.SelectedPage.AllowBack = IsEnabled(commandState);

                        }));
                    }
                    else
                    {
                        wizardControl.SelectedPage.AllowBack = IsEnabled(commandState);

                    }
                    return;
                case (int)CommandCodes.EnableCancel:
                    if (InvokeRequired)
                    {
                        Invoke(new Action(() => {
                            wizardControl.SelectedPage.AllowCancel = IsEnabled(commandState);
                        }));
                    }
                    else
                    {
                        wizardControl.SelectedPage.AllowCancel = IsEnabled(commandState);
                    }
                    return;
                default:
                    throw new ArgumentException("Unknown command", nameof(command));
            }
        }

        #region IWizardView Methods

        /// <summary>
        /// After moving, the wizard caption is set to the new page's Text, so the title follows the
        /// current step.
        /// </summary>
        public void GoToNextPage()
        {
            if (InvokeRequired)
            {
                Invoke((Action)(() => {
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

        public void GoToPreviousPage()
        {
            if (InvokeRequired)
            {
                Invoke((Action)(() => {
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
        /// Ide na stranu s indexem 
        /// </summary>
        public void GoToPage(
            int pageIndex)
        {
            // pageIndex is a position in Pages as ordered in InitializeComponent: 0 details, 1
            // rights groups, 2 rights, 3 factor type, 4 add factor, 5 send configuration, 6
            // completion. For pages 0 to 5 it equals the page's Tag.
            if (InvokeRequired)
            {
                Invoke((Action)(() => {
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
        /// Calls straight into the control without the InvokeRequired check used by the navigation
        /// methods.
        /// </summary>
        public void SetSupportdPages(int[] supportedPages)
        {
            wizardControl.SetSupportedPages(supportedPages);
        }

        /// <summary>
        /// Aktualizuje linky navigační strany
        /// </summary>
        public void UpdateNavigationMenu()
        {
            wizardControl.UpdateLinks();
        }

        /// <summary>
        /// Invoke is synchronous, so the lambda has assigned result before it is returned. The
        /// empty array is only what the caller gets if the control assigns nothing.
        /// </summary>
        public int[] DisablePagesBefore(
            int pageIndex)
        {
            int[] result = Array.Empty<int>();

            if (InvokeRequired)
            {
                Invoke((Action)(() => {
                    result = wizardControl.DisableLinksBefore(pageIndex);
                }));
            }
            else
            {
                result = wizardControl.DisableLinksBefore(pageIndex);
            }

            return result;
        }

        /// <summary>
        /// Same Invoke pattern as DisablePagesBefore, but there is no result to return.
        /// </summary>
        public void DisablePage(int pageIndex)
        {
            if (InvokeRequired)
            {
                Invoke((Action)(() => {
                    wizardControl.DisableLink(pageIndex);
                }));
            }
            else
            {
                wizardControl.DisableLink(pageIndex);
            }
        }

        public void EnablePage(int pageIndex)
        {
            if (InvokeRequired)
            {
                Invoke((Action)(() => {
                    wizardControl.EnableLink(pageIndex);
                }));
            }
            else
            {
                wizardControl.EnableLink(pageIndex);
            }
        }

        /// <summary>
        /// The page-state calls are passed straight to the wizard control without an Invoke check.
        /// </summary>
        public void SetCurrentPageOk()
        {
            wizardControl.SetCurrentPageOk();
        }

        public void SetCurrentPageError()
        {
            wizardControl.SetCurrentPageError();
        }

        public void SetPageError(int pageIndex)
        {
            wizardControl.SetPageError(pageIndex);
        }

        /// <summary>
        /// Each Show* method reveals a child view that InitializeComponent created hidden.
        /// </summary>
        public void ShowAddCredentialView()
        {
            accessCredentialAddView.Visible = true;
        }

        public void ShowAssignRightsView()
        {
            accessCredentialAccessRightCheckedView.Visible = true;
        }

        public void ShowAssignRightsGroupView()
        {
            accessCredentialAccessRightsGroupCheckedView.Visible = true;
        }

        public void ShowAddFactorView()
        {
        }

        public void ShowSendConfigurationView()
        {
        }

        /// <summary>
        /// Builds and shows the modal dialog on the UI thread; Invoke runs the lambda directly when
        /// already on it. The boxed result of Invoke is turned into "True" or "False" by ToString
        /// and parsed back, so the method returns true only when the dialog ends with
        /// DialogResult.Yes. Without overwrite rights the alternative info text is used and the No
        /// button reads "OK".
        /// </summary>
        public bool ShowFactorAlreadyExistView(string authenticationFactorName, string accessCredentialName, string accessUserName, string accessUserType, string accessUserFirstName, string accessUserLastName, bool masterExemption, bool hasRightsToOverwrite)
        {
            return bool.Parse(Invoke((Func<bool>)(() => new CredentialAuthenticationFactorAlreadyExistView(
                   authenticationFactorName: authenticationFactorName,
                   accessCredentialName: accessCredentialName,
                   accessUserName: accessUserName,
                   accessUserType: accessUserType,
                   accessUserFirstName: accessUserFirstName,
                   accessUserLastName: accessUserLastName,
                   masterExemption: masterExemption,
                   hasRightsToOverwrite: hasRightsToOverwrite)
                {
                    TopMost = true,
                    Text = FactorAlreadyExistViewFormCaption,
                    LabelCredentialNameText = FactorAlreadyExistViewLabelCredentialName,
                    LabelFactorNameText = FactorAlreadyExistViewLabelFactorName,
                    LabelInfoText = hasRightsToOverwrite ? FactorAlreadyExistViewLabelInfo : FactorAlreadyExistWithoutRightsToOverwriteViewLabelInfo,
                    LabelUserFirstNameText = FactorAlreadyExistViewLabelUserFirstName,
                    LabelUserLastNameText = FactorAlreadyExistViewLabelUserLastName,
                    LabelUserNameText = FactorAlreadyExistViewLabelUserName,
                    LabelUserTypeText = FactorAlreadyExistViewLabelUserType,
                    LabelMasterExemption = FactorAlreadyExistViewLabelMasterExemption,
                    ButtonYesText = FactorAlreadyExistViewButtonYesText,
                    ButtonNoText = hasRightsToOverwrite ? FactorAlreadyExistViewButtonNoText : "OK"
                }
                .ShowDialog() == DialogResult.Yes)).ToString());
        }

        /// <summary>
        /// Prefers the first CardNumber type and otherwise the first entry. Example: types with IDs
        /// 7 and 3, where only 3 is CardNumber, select 3. An empty list binds nothing and leaves
        /// EditValue as it was.
        /// </summary>
        public void FillFactorTypes(IList<CredentialAuthenticationFactorType> factorTypes)
        {
            lueFactorType.Properties.DataSource = factorTypes;
            if (factorTypes.Any(factorType => factorType.Type == (short)FactorFormatTypes.CardNumber))
            {
                lueFactorType.EditValue = factorTypes.FirstOrDefault(factorType => factorType.Type == (short)FactorFormatTypes.CardNumber).ID;
            }
            else if (factorTypes.Any())
            {
                lueFactorType.EditValue = factorTypes.FirstOrDefault().ID;
            }
        }

        /// <summary>
        /// Delegates to the base dialog's error display.
        /// </summary>
        public void ShowValidatingErrors(ValidationResult validationResult)
        {
            ShowErrors(validationResult);
        }

        public void ClearValidatingErrors()
        {
            ClearErrors();
        }

        /// <summary>
        /// The rights list also gets the base class's SystemColorService, which it uses when
        /// filling the rows.
        /// </summary>
        public void FillCheckableRightses(IList<CheckableAccessRights> checkableRightses)
        {
            accessCredentialAccessRightCheckedView.FillRightses(checkableRightses, SystemColorService);
        }

        public void FillCheckableRightsGroup(IList<CheckableAccessRightsGroup> checkableRightsGroups)
        {
            accessCredentialAccessRightsGroupCheckedView.FillRightses(checkableRightsGroups);
        }

        /// <summary>
        /// The ID lists and selected groups come from whatever is checked in the two list controls
        /// when the call is made.
        /// </summary>
        public IList<int> GetCheckedAccessRightsIds()
        {
            return accessCredentialAccessRightCheckedView.GetSelectedObjectsIds();
        }

        public IList<int> GetCheckedAccessRightGroupsIds()
        {
            return accessCredentialAccessRightsGroupCheckedView.GetSelectedObjectsIds();
        }

        public IList<CheckableAccessRightsGroup> GetSelectedAccessRightsGroups()
        {
            return accessCredentialAccessRightsGroupCheckedView.GetSelectedObjects();
        }

        /// <summary>
        /// Safe to call repeatedly: handlers are added only on the first call. Until then, page
        /// changes reach neither OnStepChanging nor OnStepChanged.
        /// </summary>
        public void AssignWizardPageChangeEvents()
        {
            if (!_pageChangeEventsAssigned)
            {
                wizardControl.SelectedPageChanging += WizardControlSelectedPageChanging;
                wizardControl.SelectedPageChanged += WizardControlSelectedPageChanged;
                _pageChangeEventsAssigned = true;
            }
        }

        /// <summary>
        /// Write-only caption setters let the handler localise the wizard title, navigation header,
        /// each page's title and description, and the factor type label.
        /// </summary>
        public string WizardTitle
        {
            set
            {
                wizardControl.Text = value;
            }
        }

        public string WizardStepsLabelCaption
        {
            set
            {
                wizardControl.NavigationPanelHeaderText = value;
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

        public string WizardPageRightsGroupsSelectingTitle
        {
            set
            {
                wizardPageAssignAccessRightsGroup.Text = value;
            }
        }

        public string WizardPageRightsGroupsSelectingDescription
        {
            set
            {
                wizardPageAssignAccessRightsGroup.DescriptionText = value;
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

        public string WizardPageFactorTypeSelectingDescription
        {
            set
            {
                wizardPageFactorTypeSelecting.DescriptionText = value;
            }
        }

        public string WizardPageFactorTypeSelectingTitle
        {
            set
            {
                wizardPageFactorTypeSelecting.Text = value;
            }
        }

        public string LabelFactorType
        {
            set
            {
                itemFormatType.Text = value;
            }
        }

        public string SynchronizationProcessSuccessMessage { get; set; }

        public string SynchronizationProcessErrorMessage { get; set; }

        public string SynchronizationProcessConfigurationErrorMessage { get; set; }

        public string SynchronizationProcessSynchronizedMessage { get; set; }

        public string SynchronizationProcessNotSynchronizedMessage { get; set; }

        /// <summary>
        /// Button captions go to the wizard's built-in Next, Back and Cancel buttons.
        /// </summary>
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

        public string ButtonCancelText
        {
            set
            {
                wizardControl.CancelText = value;
            }
        }

        /// <summary>
        /// Relies on the send button created in the constructor, so it only works after
        /// construction.
        /// </summary>
        public string ButtonSendConfigurationText
        {
            set
            {
                _sendConfigurationButton.SetText(value);
            }
        }

        /// <summary>
        /// The group name caption goes only to the groups list and the rights name caption only to
        /// the rights list. The description, check-all and uncheck-all captions go to both.
        /// </summary>
        public string AccessRightsGroupColumnGroupNameCaption
        {
            set
            {
                accessCredentialAccessRightsGroupCheckedView.GridColumnRightsNameCaption = value;
            }
        }

        public string AccessRightsColumnNameCaption
        {
            set
            {
                accessCredentialAccessRightCheckedView.GridColumnRightsNameCaption = value;
            }
        }

        public string AccessRightsGroupColumnDescriptionCaption
        {
            set
            {
                accessCredentialAccessRightsGroupCheckedView.GridColumnRightsDescriptionCaption = value;
                accessCredentialAccessRightCheckedView.GridColumnRightsDescriptionCaption = value;
            }
        }

        public string ChceckAllBtnCaption
        {
            set
            {
                accessCredentialAccessRightCheckedView.ButtonCheckAllText = value;
                accessCredentialAccessRightsGroupCheckedView.ButtonCheckAllText = value;
            }
        }

        public string UncheckAllBtnCaption
        {
            set
            {
                accessCredentialAccessRightCheckedView.ButtonUncheckAllText = value;
                accessCredentialAccessRightsGroupCheckedView.ButtonUncheckAllText = value;
            }
        }

        public string GridColumnRightInheritedColumnCaption
        {
            set
            {
                accessCredentialAccessRightCheckedView.GridColumnRightInheritedCaption = value;
            }
        }

        /// <summary>
        /// These captions are read when ShowFactorAlreadyExistView builds its dialog, so they must
        /// be set before that call.
        /// </summary>
        public string FactorAlreadyExistViewFormCaption { get; set; }

        public string FactorAlreadyExistWithoutRightsToOverwriteViewLabelInfo { get; set; }

        public string FactorAlreadyExistViewLabelCredentialName { get; set; }

        public string FactorAlreadyExistViewLabelFactorName { get; set; }

        public string FactorAlreadyExistViewLabelInfo { get; set; }

        public string FactorAlreadyExistViewLabelUserFirstName { get; set; }

        public string FactorAlreadyExistViewLabelUserLastName { get; set; }

        public string FactorAlreadyExistViewLabelUserName { get; set; }

        public string FactorAlreadyExistViewLabelUserType { get; set; }

        public string FactorAlreadyExistViewLabelMasterExemption { get; set; }

        public string FactorAlreadyExistViewButtonYesText { get; set; }

        public string FactorAlreadyExistViewButtonNoText { get; set; }

        #endregion

        /// <summary>
        /// Each On* method forwards to EventsHandler and does nothing when no handler is set.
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

        /// <summary>
        /// Returns false when no handler is set, which WizardControlSelectedPageChanging turns into
        /// a cancelled page change.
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

        /// <summary>
        /// Clears and disposes the two rights lists and the wizard control. Any exception from this
        /// cleanup is swallowed, and base.DisposeView runs in the finally block either way.
        /// </summary>
        public override void DisposeView()
        {
            try
            {
                if (accessCredentialAccessRightCheckedView != null)
                {
                    accessCredentialAccessRightsGroupCheckedView.Clear();
                    accessCredentialAccessRightsGroupCheckedView.DisposeControl();
                }

                if (accessCredentialAccessRightCheckedView != null)
                {
                    accessCredentialAccessRightCheckedView.Clear();
                    accessCredentialAccessRightCheckedView.DisposeControl();
                }

                wizardControl?.DisposeControl();
            }
            catch
            {
                // ignored
            }
            finally
            {
                base.DisposeView();
            }
        }

        private void baseCommunicationProcessParametersEditControl1_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Disposes the designer container (and the tooltip controller it owns) before the base
        /// disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates all pages and child views and wires Cancel, Next, Back and
        /// CustomizeCommandButtons. The page change events are not wired here. Pages.AddRange
        /// defines the navigation order used by page indices, which differs from the order of
        /// Controls.Add. Every page except completion gets a numeric string Tag, and that tag is
        /// what the step events pass to the handler.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FactorsCreateWizardView));
            layoutControl1 = new LayoutControl();
            wizardControl = new DrataraWizardControl();
            wizardPageCredentialDetails = new WizardPage();
            accessCredentialAddView = new AccessCredentialAddView();
            wizardPageAssignRights = new WizardPage();
            accessCredentialAccessRightCheckedView = new CheckableRightsListControl();
            wizardPageAddFactor = new WizardPage();
            _batchCardNumberReadView = new BatchCardNumberReadView();
            wizardPageSendConfiguration = new WizardPage();
            layoutControl2 = new LayoutControl();
            controllerPartialSynchronizationView = new ControllerPartialSynchronizationView();
            layoutControlGroup2 = new LayoutControlGroup();
            layoutControlItem2 = new LayoutControlItem();
            wizardPageComplete = new CompletionWizardPage();
            wizardPageFactorTypeSelecting = new WizardPage();
            layoutControl3 = new LayoutControl();
            lueFactorType = new LookUpEdit();
            layoutControlGroup3 = new LayoutControlGroup();
            itemFormatType = new LayoutControlItem();
            emptySpaceItem1 = new EmptySpaceItem();
            wizardPageAssignAccessRightsGroup = new WizardPage();
            accessCredentialAccessRightsGroupCheckedView = new CheckableRightsGroupListControl();
            layoutControlGroup1 = new LayoutControlGroup();
            layoutControlItem1 = new LayoutControlItem();
            toolTipController1 = new ToolTipController(components);
            ((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)wizardControl).BeginInit();
            wizardControl.SuspendLayout();
            wizardPageCredentialDetails.SuspendLayout();
            wizardPageAssignRights.SuspendLayout();
            wizardPageAddFactor.SuspendLayout();
            wizardPageSendConfiguration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControl2).BeginInit();
            layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            wizardPageFactorTypeSelecting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControl3).BeginInit();
            layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)lueFactorType.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemFormatType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            wizardPageAssignAccessRightsGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            SuspendLayout();
            // 
            // lblError
            // 
            lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblError.Appearance.ImageIndex = 0;
            lblError.Appearance.Options.UseBackColor = true;
            lblError.Appearance.Options.UseForeColor = true;
            lblError.Appearance.Options.UseImageAlign = true;
            lblError.Appearance.Options.UseImageIndex = true;
            lblError.Appearance.Options.UseImageList = true;
            lblError.ImageOptions.SvgImage = (SvgImage)resources.GetObject("lblError.ImageOptions.SvgImage");
            lblError.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            lblError.Size = new System.Drawing.Size(820, 20);
            // 
            // layoutControl1
            // 
            controlIdExtender.SetControlId(layoutControl1, null);
            layoutControl1.Controls.Add(wizardControl);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 20);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(820, 653);
            layoutControl1.TabIndex = 1;
            layoutControl1.Text = "layoutControl1";
            // 
            // wizardControl
            // 
            wizardControl.AllowAutoScaling = DefaultBoolean.True;
            controlIdExtender.SetControlId(wizardControl, null);
            wizardControl.Controls.Add(wizardPageCredentialDetails);
            wizardControl.Controls.Add(wizardPageAssignRights);
            wizardControl.Controls.Add(wizardPageAddFactor);
            wizardControl.Controls.Add(wizardPageSendConfiguration);
            wizardControl.Controls.Add(wizardPageComplete);
            wizardControl.Controls.Add(wizardPageFactorTypeSelecting);
            wizardControl.Controls.Add(wizardPageAssignAccessRightsGroup);
            wizardControl.DisabledItemsVisibility = DisabledItemsVisibility.Visible;
            wizardControl.Dock = DockStyle.Fill;
            wizardControl.HeaderImageOptions.Image = Resources.credential_wizard_64x64;
            wizardControl.HeaderImageRightPadding = 0;
            wizardControl.ImageOptions.ImageWidth = 250;
            wizardControl.Name = "wizardControl";
            wizardControl.NavigationPanelWidht = 296;
            wizardControl.Pages.AddRange(new BaseWizardPage[] {
                wizardPageCredentialDetails,
                wizardPageAssignAccessRightsGroup,
                wizardPageAssignRights,
                wizardPageFactorTypeSelecting,
                wizardPageAddFactor,
                wizardPageSendConfiguration,
                wizardPageComplete});
            wizardControl.Size = new System.Drawing.Size(814, 647);
            wizardControl.CancelClick += WizardControl1CancelClick;
            wizardControl.NextClick += WizardControlNextClick;
            wizardControl.PrevClick += WizardControlPrevClick;
            wizardControl.CustomizeCommandButtons += WizardControlCustomizeCommandButtons;
            // 
            // wizardPageCredentialDetails
            // 
            wizardPageCredentialDetails.AllowBack = false;
            controlIdExtender.SetControlId(wizardPageCredentialDetails, null);
            wizardPageCredentialDetails.Controls.Add(accessCredentialAddView);
            wizardPageCredentialDetails.DescriptionText = "";
            wizardPageCredentialDetails.Name = "wizardPageCredentialDetails";
            wizardPageCredentialDetails.Size = new System.Drawing.Size(560, 523);
            wizardPageCredentialDetails.Tag = "0";
            wizardPageCredentialDetails.Text = "Credential details";
            // 
            // accessCredentialAddView
            // 
            accessCredentialAddView.AutoValidate = AutoValidate.Disable;
            accessCredentialAddView.ButtonCancelVisible = false;
            accessCredentialAddView.ButtonOkVisible = false;
            accessCredentialAddView.Caption = null;
            controlIdExtender.SetControlId(accessCredentialAddView, null);
            accessCredentialAddView.Dock = DockStyle.Fill;
            accessCredentialAddView.EditButtonEmptySpaceVisible = false;
            accessCredentialAddView.EventsHandler = null;
            accessCredentialAddView.Identifier = null;
            accessCredentialAddView.Image = null;
            accessCredentialAddView.IsAttachedToWizard = false;
            accessCredentialAddView.Location = new System.Drawing.Point(0, 0);
            accessCredentialAddView.Margin = new System.Windows.Forms.Padding(0);
            accessCredentialAddView.Name = "accessCredentialAddView";
            accessCredentialAddView.NoneFunctionText = null;
            accessCredentialAddView.ParentHeight = 523;
            accessCredentialAddView.ParentWidth = 560;
            accessCredentialAddView.Size = new System.Drawing.Size(560, 523);
            accessCredentialAddView.SvgImage = null;
            accessCredentialAddView.TabIndex = 0;
            accessCredentialAddView.Visible = false;
            // 
            // wizardPageAssignRights
            // 
            wizardPageAssignRights.AllowBack = false;
            controlIdExtender.SetControlId(wizardPageAssignRights, null);
            wizardPageAssignRights.Controls.Add(accessCredentialAccessRightCheckedView);
            wizardPageAssignRights.DescriptionText = "Select rights that credential shoul own. To select more than one rights press CTRL button.";
            wizardPageAssignRights.Name = "wizardPageAssignRights";
            wizardPageAssignRights.Size = new System.Drawing.Size(560, 523);
            wizardPageAssignRights.Tag = "2";
            wizardPageAssignRights.Text = "Assign rights";
            // 
            // accessCredentialAccessRightCheckedView
            // 
            controlIdExtender.SetControlId(accessCredentialAccessRightCheckedView, null);
            accessCredentialAccessRightCheckedView.Dock = DockStyle.Fill;
            accessCredentialAccessRightCheckedView.Location = new System.Drawing.Point(0, 0);
            accessCredentialAccessRightCheckedView.Name = "accessCredentialAccessRightCheckedView";
            accessCredentialAccessRightCheckedView.Size = new System.Drawing.Size(560, 523);
            accessCredentialAccessRightCheckedView.TabIndex = 0;
            accessCredentialAccessRightCheckedView.Visible = false;
            // 
            // wizardPageAddFactor
            // 
            controlIdExtender.SetControlId(wizardPageAddFactor, null);
            wizardPageAddFactor.Controls.Add(_batchCardNumberReadView);
            wizardPageAddFactor.DescriptionText = "Add credential factors";
            wizardPageAddFactor.Name = "wizardPageAddFactor";
            wizardPageAddFactor.Size = new System.Drawing.Size(560, 523);
            wizardPageAddFactor.Tag = "4";
            wizardPageAddFactor.Text = "Add factor";
            // 
            // _batchCardNumberReadView
            // 
            _batchCardNumberReadView.AddCardNumbersRangeIsToBigMessage = null;
            _batchCardNumberReadView.AddCardNumbersRangeViewButtonCancelText = null;
            _batchCardNumberReadView.AddCardNumbersRangeViewButtonOKText = null;
            _batchCardNumberReadView.AddCardNumbersRangeViewFormCaption = null;
            _batchCardNumberReadView.AddCardNumbersRangeViewLabelCardsCount = null;
            _batchCardNumberReadView.AddCardNumbersRangeViewLabelFromNumber = null;
            _batchCardNumberReadView.AddCardNumberViewButtonCancelText = null;
            _batchCardNumberReadView.AddCardNumberViewButtonOKText = null;
            _batchCardNumberReadView.AddCardNumberViewFormCaption = null;
            _batchCardNumberReadView.AddCardNumberViewLabelHexValue = null;
            _batchCardNumberReadView.AddCardNumberViewLabelValue = null;
            _batchCardNumberReadView.AutoValidate = AutoValidate.Disable;
            _batchCardNumberReadView.ButtonCancelVisible = false;
            _batchCardNumberReadView.ButtonOkVisible = false;
            _batchCardNumberReadView.Caption = null;
            controlIdExtender.SetControlId(_batchCardNumberReadView, null);
            _batchCardNumberReadView.Dock = DockStyle.Fill;
            _batchCardNumberReadView.EditButtonEmptySpaceVisible = false;
            _batchCardNumberReadView.EventsHandler = null;
            _batchCardNumberReadView.Identifier = null;
            _batchCardNumberReadView.Image = null;
            _batchCardNumberReadView.Location = new System.Drawing.Point(0, 0);
            _batchCardNumberReadView.Margin = new System.Windows.Forms.Padding(0);
            _batchCardNumberReadView.Name = "_batchCardNumberReadView";
            _batchCardNumberReadView.ParentHeight = 523;
            _batchCardNumberReadView.ParentWidth = 560;
            _batchCardNumberReadView.Size = new System.Drawing.Size(560, 523);
            _batchCardNumberReadView.SvgImage = null;
            _batchCardNumberReadView.TabIndex = 0;
            // 
            // wizardPageSendConfiguration
            // 
            controlIdExtender.SetControlId(wizardPageSendConfiguration, null);
            wizardPageSendConfiguration.Controls.Add(layoutControl2);
            wizardPageSendConfiguration.DescriptionText = "Select device";
            wizardPageSendConfiguration.Name = "wizardPageSendConfiguration";
            wizardPageSendConfiguration.Size = new System.Drawing.Size(560, 523);
            wizardPageSendConfiguration.Tag = "5";
            wizardPageSendConfiguration.Text = "Send configuration";
            wizardPageSendConfiguration.Visible = false;
            // 
            // layoutControl2
            // 
            controlIdExtender.SetControlId(layoutControl2, null);
            layoutControl2.Controls.Add(controllerPartialSynchronizationView);
            layoutControl2.Dock = DockStyle.Fill;
            layoutControl2.Location = new System.Drawing.Point(0, 0);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.Root = layoutControlGroup2;
            layoutControl2.Size = new System.Drawing.Size(560, 523);
            layoutControl2.TabIndex = 14;
            layoutControl2.Text = "layoutControl2";
            // 
            // controllerPartialSynchronizationView
            // 
            controllerPartialSynchronizationView.Caption = null;
            controlIdExtender.SetControlId(controllerPartialSynchronizationView, null);
            controllerPartialSynchronizationView.EventsHandler = null;
            controllerPartialSynchronizationView.Identifier = null;
            controllerPartialSynchronizationView.Image = null;
            controllerPartialSynchronizationView.Location = new System.Drawing.Point(5, 5);
            controllerPartialSynchronizationView.Margin = new System.Windows.Forms.Padding(0);
            controllerPartialSynchronizationView.Name = "controllerPartialSynchronizationView";
            controllerPartialSynchronizationView.ParentHeight = 513;
            controllerPartialSynchronizationView.ParentWidth = 550;
            controllerPartialSynchronizationView.Size = new System.Drawing.Size(550, 513);
            controllerPartialSynchronizationView.SvgImage = null;
            controllerPartialSynchronizationView.SynchronizationProcessConfigurationErrorMessage = null;
            controllerPartialSynchronizationView.SynchronizationProcessErrorMessage = null;
            controllerPartialSynchronizationView.SynchronizationProcessNotSynchronizedMessage = null;
            controllerPartialSynchronizationView.SynchronizationProcessOperatorPermissionErrorMessage = null;
            controllerPartialSynchronizationView.SynchronizationProcessSuccessMessage = null;
            controllerPartialSynchronizationView.SynchronizationProcessSynchronizedMessage = null;
            controllerPartialSynchronizationView.TabIndex = 4;
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            layoutControlGroup2.EnableIndentsWithoutBorders = DefaultBoolean.True;
            layoutControlGroup2.GroupBordersVisible = false;
            layoutControlGroup2.Items.AddRange(new BaseLayoutItem[] {
                layoutControlItem2});
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            layoutControlGroup2.Size = new System.Drawing.Size(560, 523);
            layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = controllerPartialSynchronizationView;
            layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(556, 519);
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // wizardPageComplete
            // 
            wizardPageComplete.AllowCancel = false;
            wizardPageComplete.AllowNext = false;
            controlIdExtender.SetControlId(wizardPageComplete, null);
            wizardPageComplete.Name = "wizardPageComplete";
            wizardPageComplete.Size = new System.Drawing.Size(532, 538);
            wizardPageComplete.Text = "";
            // 
            // wizardPageFactorTypeSelecting
            // 
            controlIdExtender.SetControlId(wizardPageFactorTypeSelecting, null);
            wizardPageFactorTypeSelecting.Controls.Add(layoutControl3);
            wizardPageFactorTypeSelecting.Name = "wizardPageFactorTypeSelecting";
            wizardPageFactorTypeSelecting.Size = new System.Drawing.Size(560, 523);
            wizardPageFactorTypeSelecting.Tag = "3";
            wizardPageFactorTypeSelecting.Text = "Type Factor Selecting";
            // 
            // layoutControl3
            // 
            controlIdExtender.SetControlId(layoutControl3, null);
            layoutControl3.Controls.Add(lueFactorType);
            layoutControl3.Dock = DockStyle.Fill;
            layoutControl3.Location = new System.Drawing.Point(0, 0);
            layoutControl3.Name = "layoutControl3";
            layoutControl3.Root = layoutControlGroup3;
            layoutControl3.Size = new System.Drawing.Size(560, 523);
            layoutControl3.TabIndex = 0;
            layoutControl3.Text = "layoutControl3";
            // 
            // lueFactorType
            // 
            controlIdExtender.SetControlId(lueFactorType, null);
            lueFactorType.Location = new System.Drawing.Point(98, 4);
            lueFactorType.Name = "lueFactorType";
            lueFactorType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            lueFactorType.Properties.Columns.AddRange(new LookUpColumnInfo[] {
                new LookUpColumnInfo("DisplayName", "DisplayName")});
            lueFactorType.Properties.DisplayMember = "DisplayName";
            lueFactorType.Properties.ShowHeader = false;
            lueFactorType.Properties.ValueMember = "ID";
            lueFactorType.Size = new System.Drawing.Size(458, 28);
            lueFactorType.StyleController = layoutControl3;
            lueFactorType.TabIndex = 4;
            // 
            // layoutControlGroup3
            // 
            layoutControlGroup3.CustomizationFormText = "layoutControlGroup3";
            layoutControlGroup3.EnableIndentsWithoutBorders = DefaultBoolean.True;
            layoutControlGroup3.GroupBordersVisible = false;
            layoutControlGroup3.Items.AddRange(new BaseLayoutItem[] {
                itemFormatType,
                emptySpaceItem1});
            layoutControlGroup3.Name = "layoutControlGroup3";
            layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup3.Size = new System.Drawing.Size(560, 523);
            layoutControlGroup3.TextVisible = false;
            // 
            // itemFormatType
            // 
            itemFormatType.Control = lueFactorType;
            itemFormatType.CustomizationFormText = "itemFormatType";
            itemFormatType.Location = new System.Drawing.Point(0, 0);
            itemFormatType.Name = "itemFormatType";
            itemFormatType.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemFormatType.Size = new System.Drawing.Size(560, 36);
            itemFormatType.TextSize = new System.Drawing.Size(78, 13);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            emptySpaceItem1.Location = new System.Drawing.Point(0, 36);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(560, 487);
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // wizardPageAssignAccessRightsGroup
            // 
            controlIdExtender.SetControlId(wizardPageAssignAccessRightsGroup, null);
            wizardPageAssignAccessRightsGroup.Controls.Add(accessCredentialAccessRightsGroupCheckedView);
            wizardPageAssignAccessRightsGroup.DescriptionText = "";
            wizardPageAssignAccessRightsGroup.Name = "wizardPageAssignAccessRightsGroup";
            wizardPageAssignAccessRightsGroup.Size = new System.Drawing.Size(560, 523);
            wizardPageAssignAccessRightsGroup.Tag = "1";
            wizardPageAssignAccessRightsGroup.Text = "Assign Access Rights Groups";
            // 
            // accessCredentialAccessRightsGroupCheckedView
            // 
            controlIdExtender.SetControlId(accessCredentialAccessRightsGroupCheckedView, null);
            accessCredentialAccessRightsGroupCheckedView.Dock = DockStyle.Fill;
            accessCredentialAccessRightsGroupCheckedView.Location = new System.Drawing.Point(0, 0);
            accessCredentialAccessRightsGroupCheckedView.Name = "accessCredentialAccessRightsGroupCheckedView";
            accessCredentialAccessRightsGroupCheckedView.Size = new System.Drawing.Size(560, 523);
            accessCredentialAccessRightsGroupCheckedView.TabIndex = 0;
            accessCredentialAccessRightsGroupCheckedView.Visible = false;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
                layoutControlItem1});
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Size = new System.Drawing.Size(820, 653);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = wizardControl;
            layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(820, 653);
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // FactorsCreateWizardView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Caption = "Unexpected Exception";
            controlIdExtender.SetControlId(this, null);
            Controls.Add(layoutControl1);
            Name = "FactorsCreateWizardView";
            ParentHeight = 673;
            ParentWidth = 820;
            Size = new System.Drawing.Size(820, 673);
            Controls.SetChildIndex(lblError, 0);
            Controls.SetChildIndex(layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)errorProvider).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)wizardControl).EndInit();
            wizardControl.ResumeLayout(false);
            wizardPageCredentialDetails.ResumeLayout(false);
            wizardPageAssignRights.ResumeLayout(false);
            wizardPageAddFactor.ResumeLayout(false);
            wizardPageSendConfiguration.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControl2).EndInit();
            layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            wizardPageFactorTypeSelecting.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControl3).EndInit();
            layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)lueFactorType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup3).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemFormatType).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            wizardPageAssignAccessRightsGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ResumeLayout(false);
        }
    }
}
