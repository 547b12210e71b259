/*
 * A DevExpress wizard that hosts reusable person, credential, rights, factor and
 * credential-assignment views on separate pages, plus its own delete-person page and
 * configuration-sending page. Next, Back, Cancel, the custom send button and the credential-mode
 * radio pair do no work here; each forwards to EventsHandler. The handler drives the view back
 * through page navigation, Show* methods that unhide hosted views, Fill* methods that bind data,
 * and setter-only text properties. Command enablement comes in through SetCommandState.
 * FillCheckableCredentials must run before GetPersonCredentialsToDelete, because both use
 * _credentialsToDelete.
 */
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using FormViewCommandSink = Dratara.Application.Commands.CommandSink<Dratara.Application.Views.StandardView.Common.IAccessUserPersonOnlineManagementWizardViewEvents>;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Presentation.WindowsForms.Properties;
using DevExpress.XtraWizard;
using System;
using System.Collections.Generic;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class AccessUserPersonOnlineManagementWizardView
                        : DialogView,
                        IAccessUserPersonOnlineManagementWizardView
    {
        /// <summary>
        /// Static, so one lock object is shared by every instance of this view; it serializes the
        /// row-styling work in GridViewControllersRowCellStyle.
        /// </summary>
        private static object _syncRoot = new object();

        /// <summary>
        /// Takes the Next button's place on the send-configuration page. It is null until
        /// InitializeWizardCustomButtons runs, which is why WizardControlCustomizeCommandButtons
        /// checks for null and why ButtonSendConfigurationText depends on the constructor having
        /// run.
        /// </summary>
        private WizardButton _sendConfigurationButton;
        /// <summary>
        /// The same list instance becomes the delete grid's data source, so ticks in the Enable
        /// column are written to these objects through the binding. It is null until
        /// FillCheckableCredentials is called.
        /// </summary>
        private IList<CheckableAccessCredential> _credentialsToDelete;

        #region Constructors

        public AccessUserPersonOnlineManagementWizardView()
        {
            // Must come first, because InitializeWizardCustomButtons builds its button on
            // wizardControl, which is created here.
            InitializeComponent();
            InitializeWizardCustomButtons();
            // The select view stays hidden until the handler calls ShowSelectPersonView.
            accessUserPersonSelectView.Hide();

            // Wired in code rather than in the designer; this is the handler that greys out
            // controller rows that are not synchronized.
            gridViewControllers.RowCellStyle += GridViewControllersRowCellStyle;
        }

        #endregion

        #region Private members

        private void InitializeWizardCustomButtons()
        {
            // The button starts hidden and disabled. WizardControlCustomizeCommandButtons controls
            // its visibility per page, and SetCommandState enables it through the NEXT command
            // while the send page is selected.
            _sendConfigurationButton = new WizardButton(wizardControl);
            _sendConfigurationButton.Visible = false;
            _sendConfigurationButton.Enabled = false;
            _sendConfigurationButton.Click += SendConfigurationButtonClick;
        }

        /// <summary>
        /// Gives gray italic text to rows whose PartialConfiguration reports
        /// IsControllerSynchronized as false; all other rows keep the default appearance.
        /// </summary>
        private void GridViewControllersRowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // When raised off the UI thread, the same styling is posted with BeginInvoke and runs
            // on the UI thread after this handler returns.
            if (InvokeRequired)
            {
                BeginInvoke((Action) (() =>
                {
                    lock (_syncRoot)
                    {
                        // The cast with as gives null for rows that are not PartialConfiguration
                        // objects; those rows are left unstyled.
                        var partialConfiguration = gridViewControllers.GetRow(e.RowHandle) as PartialConfiguration;

                        if (partialConfiguration != null && !partialConfiguration.IsControllerSynchronized)
                        {
                            e.Appearance.ForeColor = System.Drawing.Color.Gray;
                            // Builds a new Font from the current appearance font with only the
                            // Italic style applied.
                            e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Italic);
                        }
                    }
                }));
            }
            else
            {
                lock (_syncRoot)
                {
                    var partialConfiguration = gridViewControllers.GetRow(e.RowHandle) as PartialConfiguration;

                    if (partialConfiguration != null && !partialConfiguration.IsControllerSynchronized)
                    {
                        e.Appearance.ForeColor = System.Drawing.Color.Gray;
                        e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Italic);
                    }
                }
            }
        }

        /// <summary>
        /// Setting Handled stops the wizard from changing page on its own. The page changes only
        /// when the handler calls GoToNextPage, GoToPreviousPage or GoToPage.
        /// </summary>
        private void WizardControlNextClick(object sender, WizardCommandButtonClickEventArgs e)
        {
            e.Handled = true;
            OnNextCommand();
        }

        /// <summary>
        /// Handled is set for the same reason as in WizardControlNextClick: the handler decides
        /// whether and where to go back.
        /// </summary>
        private void WizardControlPrevClick(object sender, WizardCommandButtonClickEventArgs e)
        {
            e.Handled = true;
            OnPrevCommand();
        }

        /// <summary>
        /// Neither Cancel nor Handled is set; the click is only forwarded to the handler.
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
        /// Runs when the wizard lays out its command buttons for a page, so the button swap below
        /// is redone each time the page changes.
        /// </summary>
        private void WizardControlCustomizeCommandButtons(object sender, CustomizeCommandButtonsEventArgs e)
        {
            // Guards against a call before InitializeWizardCustomButtons has created the button.
            if (_sendConfigurationButton == null)
                return;

            if (e.Page.Equals(wizardPageSendConfiguration))
            {
                // The custom button is placed at the Next button's position and Next is hidden, so
                // on the send page the send button occupies Next's slot.
                _sendConfigurationButton.Location = new System.Drawing.Point(e.NextButton.Location.X, e.NextButton.Location.Y);
                _sendConfigurationButton.Visible = true;
                e.NextButton.Visible = false;
            }
            else
            {
                _sendConfigurationButton.Visible = false;
                e.NextButton.Visible = true;
            }

            // Back is hidden on every page except the edit-person page, whatever AllowBack says;
            // on that page its visibility is left unchanged.
            if (!e.Page.Equals(wizardPageEditPerson))
            {
                e.PrevButton.Visible = false;
            }
        }

        /// <summary>
        /// Keeps the lower grid in step with the controller grid by showing the Items of the
        /// focused result. A focus change to something other than a PartialConfiguration leaves the
        /// previous items on screen.
        /// </summary>
        private void GridViewSynchronizationResultFocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            var partialConfiguration = gridViewControllers.GetRow(e.FocusedRowHandle) as PartialConfiguration;

            if (partialConfiguration != null)
            {
                gridConfigurationItem.DataSource = partialConfiguration.Items;
            }
        }

        /// <summary>
        /// Supplies the unbound StatusIcon column, which the designer declares with the Object type
        /// and a picture editor.
        /// </summary>
        private void GridViewSynchronizationResultCustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (!"StatusIcon".Equals(e.Column.FieldName))
                return;

            // Only reads are served; set requests for the unbound column are ignored.
            if (e.IsGetData)
            {
                var partialConfiguration = e.Row as PartialConfiguration;

                if (partialConfiguration != null)
                {
                    // Status is compared as an int against the sending-status enum; for example, a
                    // row whose Status equals Error gets error_16x16. A value matching none of the
                    // four cases leaves e.Value unset, and the picture editor shows its blank
                    // NullText.
                    switch (partialConfiguration.Status)
                    {
                        case (int)PartialConfigurationSendingStatus.Success:
                            e.Value = Resources.success_16x16;
                            break;
                        case (int)PartialConfigurationSendingStatus.Error:
                            e.Value = Resources.error_16x16;
                            break;
                        case (int)PartialConfigurationSendingStatus.SynchronizationSuccess:
                            e.Value = Resources.synchronize_success_16x16;
                            break;
                        case (int)PartialConfigurationSendingStatus.SynchronizationError:
                            e.Value = Resources.synchronize_error_16x16;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Both check edits share RadioGroupIndex 0, so choosing either one flips this box's state;
        /// one CheckedChanged handler therefore covers both choices. The handler then reads
        /// UseExistingCredential.
        /// </summary>
        private void CheckCreateNewCredentialCheckedChanged(object sender, EventArgs e)
        {
            OnCredentialAssignModeChanged();
        }

        /// <summary>
        /// Supplies the SuperTip text for the status cell of the controller grid. Mouse positions
        /// over other controls return without setting e.Info.
        /// </summary>
        private void ToolTipController1GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            if (e.SelectedControl != gridControlControllers)
                return;

            // Stays null unless a case below matches, and a null Info shows no tooltip.
            var tci = default(ToolTipControlInfo);

            try
            {
                var view = gridControlControllers.GetViewAt(e.ControlMousePosition) as GridView;

                if (view == null)
                    return;

                var info = view.CalcHitInfo(e.ControlMousePosition);
                
                if(info.InRowCell)
                {
                    // Only the status column counts, and only data rows; negative row handles are
                    // excluded.
                    if (info.Column == gridColumnStatus && info.RowHandle >= 0)
                    {
                        // A null Status becomes -1, and byte.Parse rejects "-1" with an exception,
                        // as it does any value above 255. The catch absorbs these, so no tooltip
                        // appears. The texts come from the four Synchronization*Message
                        // properties.
                        switch (byte.Parse((gridViewControllers.GetRowCellValue(info.RowHandle, "Status") ?? -1).ToString()))
                        {
                            case (int)PartialConfigurationSendingStatus.Success:
                                tci = new ToolTipControlInfo(new CellToolTipInfo(info.RowHandle , info.Column, "cell"), SynchronizationProcessSuccessMessage);
                                break;
                            case (int)PartialConfigurationSendingStatus.Error:
                                tci = new ToolTipControlInfo(new CellToolTipInfo(info.RowHandle, info.Column, "cell"), SynchronizationProcessErrorMessage);
                                break;
                            case (int)PartialConfigurationSendingStatus.SynchronizationSuccess:
                                tci = new ToolTipControlInfo(new CellToolTipInfo(info.RowHandle, info.Column, "cell"), SynchronizationProcessSynchronizedMessage);
                                break;
                            case (int)PartialConfigurationSendingStatus.SynchronizationError:
                                tci = new ToolTipControlInfo(new CellToolTipInfo(info.RowHandle, info.Column, "cell"), SynchronizationProcessNotSynchronizedMessage);
                                break;
                        }
                    }
                }
            }
            catch
            {
                // Any exception from hit testing or parsing is swallowed here; e.Info receives
                // whatever tci held at that point.
                e.Info = tci;
            }
            finally
            {
                // Runs on every path, including the early return when no GridView is under the
                // mouse, where it assigns null.
                e.Info = tci;
            }
          
        }

        #endregion
        #region Commands state

        /// <summary>
        /// Maps command codes to the Allow flags of the page that is selected at call time, so each
        /// page keeps its own state. Marshalling uses synchronous Invoke, so the change is visible
        /// once this returns.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // NEXT also drives the custom send button, but only while the send page is
                // selected, because that button replaces Next there.
                case (short)FormViewCommandSink.COMMANDS.NEXT:
                    if (InvokeRequired)
                    {
                        Invoke((Action)(() =>
                        {
                            wizardControl.SelectedPage.AllowNext = IsEnabled(commandState);
                            if (wizardControl.SelectedPage.Equals(wizardPageSendConfiguration)) 
                                _sendConfigurationButton.Enabled = IsEnabled(commandState);
                        }));
                    }
                    else
                    {
                        wizardControl.SelectedPage.AllowNext = IsEnabled(commandState);
                        if (wizardControl.SelectedPage.Equals(wizardPageSendConfiguration)) 
                            _sendConfigurationButton.Enabled = IsEnabled(commandState);
                    }
                    break;
                case (short)FormViewCommandSink.COMMANDS.PREV:
                    if (InvokeRequired)
                    {
                        Invoke((Action)(() => wizardControl.SelectedPage.AllowBack = IsEnabled(commandState)));
                    }
                    else
                        wizardControl.SelectedPage.AllowBack = IsEnabled(commandState);
                    break;
                case (short)FormViewCommandSink.COMMANDS.CANCEL:
                    if (InvokeRequired)
                    {
                        Invoke((Action)(() => wizardControl.SelectedPage.AllowCancel = IsEnabled(commandState)));
                    }
                    else
                        wizardControl.SelectedPage.AllowCancel = IsEnabled(commandState);
                    break;
                default:
                    // Any command code other than NEXT, PREV or CANCEL throws.
                    throw new ArgumentException("Unknown command", "command");
            }
        }

        #endregion

        #region IDialog Members

        /// <summary>
        /// Gets or sets commands handler.
        /// </summary>
        public new IAccessUserPersonOnlineManagementWizardViewEvents EventsHandler
        {
            // Casts the base handler; a null handler passes the cast. Every On* forwarder below
            // dereferences it, so it must be set before the user clicks a wizard button.
            get { return (IAccessUserPersonOnlineManagementWizardViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        #endregion
        #region IAccessUserPersonOnlineManagementWizardView Members

        /// <summary>
        /// These properties expose the hosted views through their interfaces so the handler can
        /// drive each one directly.
        /// </summary>
        public IAccessUserPersonSelectView AccessUserPersonSelectView
        {
            get { return accessUserPersonSelectView; }
        }

        public IAccessUserPersonAddView AccessUserPersonAddView
        {
            get { return accessUserPersonAddView; }
        }

        public IAccessUserPersonEditView AccessUserPersonEditView
        {
            get { return accessUserPersonEditView; }
        }

        public Dratara.Racs.Application.Views.StandardView.IAccessCredentialAddView AccessCredentialAddView
        {
            get { return accessCredentialAddView; }
        }

        public Dratara.Racs.Application.Views.StandardView.IAccessCredentialEditView AccessCredentialEditView
        {
            get { return accessCredentialEditView; }
        }

        public Dratara.Racs.Application.Views.StandardView.IAccessCredentialAccessRightsAssignedListView AccessRightsAssignedListView
        {
            get { return accessCredentialAccessRightsAssignedListView; }
        }

        public Dratara.Racs.Application.Views.StandardView.Common.ICredentialAuthenticationFactorListView CredentialAuthenticationFactorListView
        {
            get { return credentialAuthenticationFactorListView; }
        }

        public IAccessUserPersonAccessCredentialAssignedListView AccessUserPersonAccessCredentialAssignedList
        {
            get { return accessUserPersonAccessCredentialAssignedListView; }
        }

        /// <summary>
        /// SetNextPage follows the Pages order set in the designer, not the order in which the
        /// pages were added as controls.
        /// </summary>
        public void GoToNextPage()
        {
            if (InvokeRequired)
                Invoke((Action) (() =>
                {
                    wizardControl.SetNextPage();
                    // The wizard caption is copied from the new page, replacing any value set
                    // through WizardTitle.
                    wizardControl.Text = wizardControl.SelectedPage.Text;
                }
                    ));
            else
            {
                wizardControl.SetNextPage();
                wizardControl.Text = wizardControl.SelectedPage.Text;
            }
        }

        public void GoToPreviousPage()
        {
            if (InvokeRequired)
                Invoke((Action)(() =>
                {
                    wizardControl.SetPreviousPage();
                    wizardControl.Text = wizardControl.SelectedPage.Text;
                }
                    ));
            else
            {
                wizardControl.SetPreviousPage();
                wizardControl.Text = wizardControl.SelectedPage.Text;
            }
        }

        /// <summary>
        /// The index follows the designer's Pages order: 0 is the untitled first page, 1 select
        /// person, 2 edit person, 3 create person, 4 delete person, 5 credential assign mode, 6
        /// edit credential, 7 credential details, 8 assign rights, 9 add factor, 10 select
        /// credentials, 11 send configuration, 12 completion. For example, GoToPage(11) shows the
        /// send page, and its custom button.
        /// </summary>
        public void GoToPage(int pageIndex)
        {
            if (InvokeRequired)
                Invoke((Action)(() =>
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

        /// <summary>
        /// The designer creates each hosted view with Visible set to false. These Show* methods
        /// only unhide one view; they neither change page nor marshal to the UI thread, so call
        /// them from that thread.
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
            accessCredentialAccessRightsAssignedListView.Visible = true;
        }

        public void ShowAddFactorView()
        {
            credentialAuthenticationFactorListView.Visible = true;
        }

        public void ShowAssignCredentialsView()
        {
            accessUserPersonAccessCredentialAssignedListView.Visible = true;
        }

        public void ShowSendConfigurationView()
        {
        }

        /// <summary>
        /// Binds the controller results and fills the detail grid from the first result. For
        /// example, with two results the first result's items are shown until focus moves to the
        /// second row and FocusedRowChanged swaps them. An empty list clears the detail grid.
        /// </summary>
        public void FillConfigurationSendingResult(IList<PartialConfiguration> sendingResult)
        {
            gridControlControllers.DataSource = sendingResult;

            if (sendingResult.Any())
            {
                gridConfigurationItem.DataSource = sendingResult.First().Items;
            }
            else
            {
                gridConfigurationItem.DataSource = null;
            }
        }

        public bool UseExistingCredential
        {
            // True only when the existing-credential radio is checked; the two radios share a
            // group.
            get { return checkUseExistingCredential.Checked; }
        }

        public int AccessCredentialId
        {
            // Reads the selected value of the lookup, whose ValueMember is ID, so this is the
            // selected credential's ID.
            get { return lueCredentials.EditValue.AsIntValue(); }
        }

        /// <summary>
        /// Same effect as ShowSelectCredentialOption: both the label and the lookup become visible.
        /// </summary>
        public void AllowSelectAccessCredential()
        {
            lblCredential.Visible = true;
            lueCredentials.Visible = true;
        }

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
        /// The lookup lists UserFriendlyName and stores ID. The first credential is preselected; an
        /// empty list leaves EditValue as it was.
        /// </summary>
        public void FillCredentials(IList<AccessCredential> selectedPersonCredentials)
        {
            lueCredentials.Properties.DataSource = selectedPersonCredentials;

            if (selectedPersonCredentials.Any())
                lueCredentials.EditValue = selectedPersonCredentials.First().ID;
        }

        public void FillCheckableCredentials(IList<CheckableAccessCredential> selectedPersonCredentials)
        {
            // Keeps a reference to the caller's list rather than a copy, so the grid edits and
            // GetPersonCredentialsToDelete both work on that list.
            _credentialsToDelete = selectedPersonCredentials;
            gridControlPersonCredentials.DataSource = _credentialsToDelete;
        }

        public IList<AccessCredential> GetPersonCredentialsToDelete()
        {
            // Returns a new list holding the AccessCredential of each row whose Enable box is
            // ticked, in grid source order. FillCheckableCredentials must have been called first,
            // since the field is null before that.
            return _credentialsToDelete.Where(credential => credential.Enable).Select(credential => credential.AccessCredential).ToList();
        }

        public bool ReturnFactorsToCardBox
        {
            get { return checkReturnFactorsToCardBox.Checked; }
        }

        public void FillPersonToDeleteData(AccessUserPerson person)
        {
            // The ID goes into txtID, which the designer makes read-only.
            txtID.Text = person.ID.ToString();
            txtName.Text = person.Name;
        }

        public string WizardTitle
        {
            // Page navigation overwrites this caption with the selected page's text.
            set { wizardControl.Text = value; }
        }

        public string WizardPagePersonSelectingTitle
        {
            set { wizardPagePersonSelect.Text = value; }
        }

        public string WizardPagePersonSelectingDescription
        {
            set { wizardPagePersonSelect.DescriptionText = value; }
        }

        public string WizardPagePersonCreatingTitle
        {
            set { wizardPageCreatePerson.Text = value; }
        }

        public string WizardPagePersonCreatingDescription
        {
            set { wizardPageCreatePerson.DescriptionText = value; }
        }

        public string WizardPagePersonEditingTitle
        {
            set { wizardPageEditPerson.Text = value; }
        }

        public string WizardPagePersonEditingDescription
        {
            set { wizardPageEditPerson.DescriptionText = value; }
        }

        public string WizardPagePersonDeletingTitle
        {
            set { wizardPageDeletePerson.Text = value; }
        }

        public string WizardPagePersonDeletingDescription
        {
            set { wizardPageDeletePerson.DescriptionText = value; }
        }

        public string WizardPageCredentialAssignModeSelectionTitle
        {
            set { wizardPageSelectCredentialAssignMode.Text = value; }
        }

        public string WizardPageCredentialAssignModeSelectionDescription
        {
            set { wizardPageSelectCredentialAssignMode.DescriptionText = value; }
        }

        public string WizardPageCredentialCreatingTitle
        {
            set { wizardPageCredentialDetails.Text = value; }
        }

        public string WizardPageCredentialCreatingDescription
        {
            set { wizardPageCredentialDetails.DescriptionText = value; }
        }

        public string WizardPageCredentialEditingTitle
        {
            set { wizardPageEditCredential.Text = value; }
        }

        public string WizardPageCredentialEditingDescription
        {
            set { wizardPageEditCredential.DescriptionText = value; }
        }

        public string WizardPageRightsSelectingTitle
        {
            set { wizardPageAssignRights.Text = value; }
        }

        public string WizardPageRightsSelectingDescription
        {
            set { wizardPageAssignRights.DescriptionText = value; }
        }

        public string WizardPageFactorCreatingTitle
        {
            set { wizardPageAddFactor.Text = value; }
        }

        public string WizardPageFactorCreatingDescription
        {
            set { wizardPageAddFactor.DescriptionText = value; }
        }
        public string WizardPageCredentialsSelectingTitle
        {
            set { wizardAssignCredentials.Text = value; }
        }

        public string WizardPageCredentialsSelectingDescription
        {
            set { wizardAssignCredentials.DescriptionText = value; }
        }

        public string WizardPageConfigurationSendingTitle
        {
            set { wizardPageSendConfiguration.Text = value; }
        }

        public string WizardPageConfigurationSendingDescription
        {
            set { wizardPageSendConfiguration.DescriptionText = value; }
        }

        public string WizardPageCompletingTitle
        {
            set { wizardPageComplete.Text = value; }
        }

        public string WizardPageCompletingDescription
        {
            set
            {
            }
        }

        public string ButtonNextText
        {
            set { wizardControl.NextText = value; }
        }

        public string ButtonPrevText
        {
            set { wizardControl.PreviousText = value; }
        }

        public string ButtonCancelText
        {
            set { wizardControl.CancelText = value; }
        }
        public string ButtonSendConfigurationText
        {
            // Depends on _sendConfigurationButton, which the constructor creates.
            set  { _sendConfigurationButton.SetText(value); }
        }

        public string CheckBoxCreateNewCredentialText
        {
            set { checkCreateNewCredential.Text = value; }
        }

        public string CheckBoxUseExistingCredentialText
        {
            set { checkUseExistingCredential.Text = value; }
        }

        public string GridColumnControllerNameCaption
        {
            set { gridColumnControllerName.Caption = value; }
        }

        public string GridColumnControllerAddressCaption
        {
            set { gridColumnControllerAddress.Caption = value; }
        }

        public string GridColumnControllerPortCaption
        {
            set { gridColumnPort.Caption = value; }
        }

        public string GridColumnStatusCaption
        {
            set { gridColumnStatus.Caption = value; }
        }

        public string GridColumnConfigurationSendingDetailsCaption
        {
            set { gridColumnDetails.Caption = value; }
        }

        public string GridColumnCredentialNameCaption
        {
            // One caption serves two grids: the Name column of the configuration-item grid and the
            // Name column of the delete-person credential grid.
            set { gridColumnName.Caption = value;
                gridColumnCredentialToDeleteName.Caption = value;
            }
        }

        public string GridColumnCredentialDescriptionCaption
        {
            set { gridColumnCredentialToDeleteDescription.Caption = value; }
        }

        public string GridColumnOperationTypeCaption
        {
            set { gridColumnOperation.Caption = value; }
        }

        public string LabelAccessCredential
        {
            set { lblCredential.Text = value; }
        }

        public string LabelPersonToDelete
        {
            // Sets the layout item's label beside txtName, not the text box contents.
            set { itemPersonToDeleteName.Text = value; }
        }

        public string GroupPersonDetailsText
        {
            set { groupPersonDetails.Text = value; }
        }

        public string GroupPersonCredentialsText
        {
            set { groupCredentialsToDelete.Text = value; }
        }

        public string LabelReturnFactorsToCardBox
        {
            set { itemReturnFactorsToCardbox.Text = value; }
        }

        /// <summary>
        /// This and the next three properties are read by ToolTipController1GetActiveObjectInfo,
        /// one per sending status.
        /// </summary>
        public string SynchronizationProcessSuccessMessage { get; set; }

        public string SynchronizationProcessErrorMessage { get; set; }

        public string SynchronizationProcessSynchronizedMessage { get; set; }

        public string SynchronizationProcessNotSynchronizedMessage { get; set; }
        
        #endregion

        #region Events Handlers (IWizardView)

        public void OnNextCommand()
        {
            // Like the other forwarders here, this requires EventsHandler to be set.
            EventsHandler.OnNextCommand();
        }

        public void OnPrevCommand()
        {
            EventsHandler.OnPrevCommand();
        }

        public void OnCancelCommand()
        {
            EventsHandler.OnCancelCommand();
        }

        public void OnSendConfigurationCommand()
        {
            EventsHandler.OnSendConfigurationCommand();
        }

        public void OnCredentialAssignModeChanged()
        {
            EventsHandler.OnCredentialAssignModeChanged();
        }

        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // The container owns toolTipController1, which the designer constructed with
                // components.
                components.Dispose();
            }
            // The base call disposes the child controls, including the hosted views and grids.
            base.Dispose(disposing);
        }
        #endregion
    }
}
