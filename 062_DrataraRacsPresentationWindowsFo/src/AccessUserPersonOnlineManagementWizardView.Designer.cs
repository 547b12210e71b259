namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    partial class AccessUserPersonOnlineManagementWizardView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.wizardControl = new DevExpress.XtraWizard.WizardControl();
            this.wizardPageCreatePerson = new DevExpress.XtraWizard.WizardPage();
            this.accessUserPersonAddView = new Dratara.Racs.Presentation.WindowsForms.Common.Views.AccessUserPersonAddView();
            this.wizardPageComplete = new DevExpress.XtraWizard.CompletionWizardPage();
            this.wizardPageCredentialDetails = new DevExpress.XtraWizard.WizardPage();
            this.accessCredentialAddView = new Dratara.Racs.Presentation.WindowsForms.Views.AccessCredentialAddView();
            this.wizardPageAssignRights = new DevExpress.XtraWizard.WizardPage();
            this.accessCredentialAccessRightsAssignedListView = new Dratara.Racs.Presentation.WindowsForms.Views.AccessCredentialAccessRightsAssignedListView();
            this.wizardPageAddFactor = new DevExpress.XtraWizard.WizardPage();
            this.credentialAuthenticationFactorListView = new Dratara.Racs.Presentation.WindowsForms.Common.Views.CredentialAuthenticationFactorListView();
            this.wizardPageSendConfiguration = new DevExpress.XtraWizard.WizardPage();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.gridConfigurationItem = new DevExpress.XtraGrid.GridControl();
            this.gridViewConfigurationItem = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnOperation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControlControllers = new DevExpress.XtraGrid.GridControl();
            this.gridViewControllers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnControllerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnControllerAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPort = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gridColumnDetails = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.wizardPageSelectCredentialAssignMode = new DevExpress.XtraWizard.WizardPage();
            this.lblCredential = new DevExpress.XtraEditors.LabelControl();
            this.lueCredentials = new DevExpress.XtraEditors.LookUpEdit();
            this.checkUseExistingCredential = new DevExpress.XtraEditors.CheckEdit();
            this.checkCreateNewCredential = new DevExpress.XtraEditors.CheckEdit();
            this.wizardAssignCredentials = new DevExpress.XtraWizard.WizardPage();
            this.accessUserPersonAccessCredentialAssignedListView = new Dratara.Racs.Presentation.WindowsForms.Common.Views.AccessUserPersonAccessCredentialAssignedListView();
            this.wizardPagePersonSelect = new DevExpress.XtraWizard.WizardPage();
            this.accessUserPersonSelectView = new Dratara.Racs.Presentation.WindowsForms.Common.Views.AccessUserPersonSelectView();
            this.wizardPageEditPerson = new DevExpress.XtraWizard.WizardPage();
            this.accessUserPersonEditView = new Dratara.Racs.Presentation.WindowsForms.Common.Views.AccessUserPersonEditView();
            this.wizardPageEditCredential = new DevExpress.XtraWizard.WizardPage();
            this.accessCredentialEditView = new Dratara.Racs.Presentation.WindowsForms.Views.AccessCredentialEditView();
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
            this.wizardPage1 = new DevExpress.XtraWizard.WizardPage();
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
            ((System.ComponentModel.ISupportInitialize)(this.gridConfigurationItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewConfigurationItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlControllers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewControllers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            this.wizardPageSelectCredentialAssignMode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueCredentials.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkUseExistingCredential.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCreateNewCredential.Properties)).BeginInit();
            this.wizardAssignCredentials.SuspendLayout();
            this.wizardPagePersonSelect.SuspendLayout();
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
            this.lblError.Size = new System.Drawing.Size(700, 20);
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
            this.layoutControl1.Size = new System.Drawing.Size(700, 616);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // wizardControl
            // 
            this.wizardControl.Appearance.Page.ForeColor = System.Drawing.Color.White;
            this.wizardControl.Appearance.Page.Options.UseForeColor = true;
            this.wizardControl.Appearance.PageTitle.BackColor = System.Drawing.Color.SteelBlue;
            this.wizardControl.Appearance.PageTitle.ForeColor = System.Drawing.Color.White;
            this.wizardControl.Appearance.PageTitle.Options.UseBackColor = true;
            this.wizardControl.Appearance.PageTitle.Options.UseForeColor = true;
            this.controlIdExtender.SetControlId(this.wizardControl, null);
            this.wizardControl.Controls.Add(this.wizardPageCreatePerson);
            this.wizardControl.Controls.Add(this.wizardPageComplete);
            this.wizardControl.Controls.Add(this.wizardPageCredentialDetails);
            this.wizardControl.Controls.Add(this.wizardPageAssignRights);
            this.wizardControl.Controls.Add(this.wizardPageAddFactor);
            this.wizardControl.Controls.Add(this.wizardPageSendConfiguration);
            this.wizardControl.Controls.Add(this.wizardPageSelectCredentialAssignMode);
            this.wizardControl.Controls.Add(this.wizardAssignCredentials);
            this.wizardControl.Controls.Add(this.wizardPagePersonSelect);
            this.wizardControl.Controls.Add(this.wizardPageEditPerson);
            this.wizardControl.Controls.Add(this.wizardPageEditCredential);
            this.wizardControl.Controls.Add(this.wizardPageDeletePerson);
            this.wizardControl.Controls.Add(this.wizardPage1);
            this.wizardControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardControl.LookAndFeel.SkinName = "BrateTo";
            this.wizardControl.Location = new System.Drawing.Point(2, 2);
            this.wizardControl.Name = "wizardControl";
            this.wizardControl.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.wizardPage1,
            this.wizardPagePersonSelect,
            this.wizardPageEditPerson,
            this.wizardPageCreatePerson,
            this.wizardPageDeletePerson,
            this.wizardPageSelectCredentialAssignMode,
            this.wizardPageEditCredential,
            this.wizardPageCredentialDetails,
            this.wizardPageAssignRights,
            this.wizardPageAddFactor,
            this.wizardAssignCredentials,
            this.wizardPageSendConfiguration,
            this.wizardPageComplete});
            this.wizardControl.Size = new System.Drawing.Size(696, 612);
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
            this.wizardPageCreatePerson.Name = "wizardPageCreatePerson";
            this.wizardPageCreatePerson.Size = new System.Drawing.Size(664, 467);
            this.wizardPageCreatePerson.Text = "Create person";
            // 
            // accessUserPersonAddView
            // 
            this.accessUserPersonAddView.ButtonCancelVisible = false;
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
            this.accessUserPersonAddView.Padding = new System.Windows.Forms.Padding(2);
            this.accessUserPersonAddView.Size = new System.Drawing.Size(664, 467);
            this.accessUserPersonAddView.TabIndex = 0;
            this.accessUserPersonAddView.Visible = false;
            // 
            // wizardPageComplete
            // 
            this.wizardPageComplete.AllowCancel = false;
            this.wizardPageComplete.AllowNext = false;
            this.controlIdExtender.SetControlId(this.wizardPageComplete, null);
            this.wizardPageComplete.Name = "wizardPageComplete";
            this.wizardPageComplete.Size = new System.Drawing.Size(479, 502);
            this.wizardPageComplete.Text = "";
            // 
            // wizardPageCredentialDetails
            // 
            this.wizardPageCredentialDetails.AllowBack = false;
            this.controlIdExtender.SetControlId(this.wizardPageCredentialDetails, null);
            this.wizardPageCredentialDetails.Controls.Add(this.accessCredentialAddView);
            this.wizardPageCredentialDetails.DescriptionText = "";
            this.wizardPageCredentialDetails.Name = "wizardPageCredentialDetails";
            this.wizardPageCredentialDetails.Size = new System.Drawing.Size(664, 467);
            this.wizardPageCredentialDetails.Text = "Credential details";
            // 
            // accessCredentialAddView
            // 
            this.accessCredentialAddView.ButtonCancelVisible = false;
            this.accessCredentialAddView.ButtonOkVisible = false;
            this.accessCredentialAddView.Caption = null;
            this.controlIdExtender.SetControlId(this.accessCredentialAddView, null);
            this.accessCredentialAddView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.accessCredentialAddView.EditButtonEmptySpaceVisible = false;
            this.accessCredentialAddView.EventsHandler = null;
            this.accessCredentialAddView.Identifier = null;
            this.accessCredentialAddView.Image = null;
            this.accessCredentialAddView.Location = new System.Drawing.Point(0, 0);
            this.accessCredentialAddView.Margin = new System.Windows.Forms.Padding(0);
            this.accessCredentialAddView.Name = "accessCredentialAddView";
            this.accessCredentialAddView.NoneFunctionText = null;
            this.accessCredentialAddView.Padding = new System.Windows.Forms.Padding(2);
            this.accessCredentialAddView.Size = new System.Drawing.Size(664, 467);
            this.accessCredentialAddView.TabIndex = 0;
            this.accessCredentialAddView.Visible = false;
            // 
            // wizardPageAssignRights
            // 
            this.wizardPageAssignRights.AllowBack = false;
            this.controlIdExtender.SetControlId(this.wizardPageAssignRights, null);
            this.wizardPageAssignRights.Controls.Add(this.accessCredentialAccessRightsAssignedListView);
            this.wizardPageAssignRights.DescriptionText = "Select rights that credential shoul own. To select more than one rights press CTR" +
    "L button.";
            this.wizardPageAssignRights.Name = "wizardPageAssignRights";
            this.wizardPageAssignRights.Size = new System.Drawing.Size(664, 467);
            this.wizardPageAssignRights.Text = "Assign rights";
            // 
            // accessCredentialAccessRightsAssignedListView
            // 
            this.accessCredentialAccessRightsAssignedListView.AssignButtonCaption = "Assign";
            this.accessCredentialAccessRightsAssignedListView.AssignButtonEnabled = true;
            this.accessCredentialAccessRightsAssignedListView.AssignButtonGlyph = null;
            this.accessCredentialAccessRightsAssignedListView.AssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessCredentialAccessRightsAssignedListView.Caption = null;
            this.controlIdExtender.SetControlId(this.accessCredentialAccessRightsAssignedListView, null);
            this.accessCredentialAccessRightsAssignedListView.Dock = System.Windows.Forms.DockStyle.Top;
            this.accessCredentialAccessRightsAssignedListView.EventsHandler = null;
            this.accessCredentialAccessRightsAssignedListView.GridColumnAccessRightsNameCaption = null;
            this.accessCredentialAccessRightsAssignedListView.GridColumnDescriptionCaption = null;
            this.accessCredentialAccessRightsAssignedListView.GridColumnEnableCaption = null;
            this.accessCredentialAccessRightsAssignedListView.GridColumnNameCaption = null;
            this.accessCredentialAccessRightsAssignedListView.GridColumnTypeCaption = null;
            this.accessCredentialAccessRightsAssignedListView.HelpButtonCaption = "Help";
            this.accessCredentialAccessRightsAssignedListView.HelpButtonEnabled = true;
            this.accessCredentialAccessRightsAssignedListView.HelpButtonGlyph = null;
            this.accessCredentialAccessRightsAssignedListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessCredentialAccessRightsAssignedListView.Identifier = null;
            this.accessCredentialAccessRightsAssignedListView.Image = null;
            this.accessCredentialAccessRightsAssignedListView.Location = new System.Drawing.Point(0, 0);
            this.accessCredentialAccessRightsAssignedListView.Name = "accessCredentialAccessRightsAssignedListView";
            this.accessCredentialAccessRightsAssignedListView.ObjectCode = ((short)(0));
            this.accessCredentialAccessRightsAssignedListView.Padding = new System.Windows.Forms.Padding(2);
            this.accessCredentialAccessRightsAssignedListView.RefreshButtonCaption = "Refresh";
            this.accessCredentialAccessRightsAssignedListView.RefreshButtonEnabled = true;
            this.accessCredentialAccessRightsAssignedListView.RefreshButtonGlyph = null;
            this.accessCredentialAccessRightsAssignedListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.accessCredentialAccessRightsAssignedListView.RemoveAllAssignButtonCaption = "Remove All";
            this.accessCredentialAccessRightsAssignedListView.RemoveAllAssignButtonEnabled = true;
            this.accessCredentialAccessRightsAssignedListView.RemoveAllAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessCredentialAccessRightsAssignedListView.RemoveAssignButtonCaption = "Remove";
            this.accessCredentialAccessRightsAssignedListView.RemoveAssignButtonEnabled = true;
            this.accessCredentialAccessRightsAssignedListView.RemoveAssignButtonGlyph = null;
            this.accessCredentialAccessRightsAssignedListView.RemoveAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessCredentialAccessRightsAssignedListView.ReportButtonCaption = "Report";
            this.accessCredentialAccessRightsAssignedListView.ReportButtonEnabled = true;
            this.accessCredentialAccessRightsAssignedListView.ReportButtonGlyph = null;
            this.accessCredentialAccessRightsAssignedListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.accessCredentialAccessRightsAssignedListView.SelecedObjectName = null;
            this.accessCredentialAccessRightsAssignedListView.SelectedObjectId = 0;
            this.accessCredentialAccessRightsAssignedListView.Size = new System.Drawing.Size(664, 464);
            this.accessCredentialAccessRightsAssignedListView.TabIndex = 0;
            this.accessCredentialAccessRightsAssignedListView.ToolTipObjectDeletedText = null;
            this.accessCredentialAccessRightsAssignedListView.ToolTipSynchronizationErrorText = null;
            this.accessCredentialAccessRightsAssignedListView.ToolTipSynchronizationNotExecutedText = null;
            this.accessCredentialAccessRightsAssignedListView.ToolTipSynchronizationSuccessText = null;
            this.accessCredentialAccessRightsAssignedListView.Visible = false;
            // 
            // wizardPageAddFactor
            // 
            this.controlIdExtender.SetControlId(this.wizardPageAddFactor, null);
            this.wizardPageAddFactor.Controls.Add(this.credentialAuthenticationFactorListView);
            this.wizardPageAddFactor.DescriptionText = "Add credential factors";
            this.wizardPageAddFactor.Name = "wizardPageAddFactor";
            this.wizardPageAddFactor.Size = new System.Drawing.Size(664, 467);
            this.wizardPageAddFactor.Text = "Add factor";
            // 
            // credentialAuthenticationFactorListView
            // 
            this.credentialAuthenticationFactorListView.AddButtonCaption = "Add";
            this.credentialAuthenticationFactorListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.credentialAuthenticationFactorListView.ButtonAssignFactorFromCardBoxText = null;
            this.credentialAuthenticationFactorListView.ButtonShowBatchCardReadingText = null;
            this.credentialAuthenticationFactorListView.ButtonShowBatchCardWritingText = null;
            this.credentialAuthenticationFactorListView.Caption = null;
            this.controlIdExtender.SetControlId(this.credentialAuthenticationFactorListView, null);
            this.credentialAuthenticationFactorListView.DeleteAllButtonCaption = "Delete All";
            this.credentialAuthenticationFactorListView.DeleteAllButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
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
            this.credentialAuthenticationFactorListView.SelectedObjectId = 0;
            this.credentialAuthenticationFactorListView.Size = new System.Drawing.Size(664, 467);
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
            this.wizardPageSendConfiguration.Size = new System.Drawing.Size(664, 467);
            this.wizardPageSendConfiguration.Text = "Send configuration";
            this.wizardPageSendConfiguration.Visible = false;
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this.gridConfigurationItem);
            this.layoutControl2.Controls.Add(this.gridControlControllers);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(664, 467);
            this.layoutControl2.TabIndex = 14;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // gridConfigurationItem
            // 
            this.controlIdExtender.SetControlId(this.gridConfigurationItem, null);
            this.gridConfigurationItem.Location = new System.Drawing.Point(4, 227);
            this.gridConfigurationItem.MainView = this.gridViewConfigurationItem;
            this.gridConfigurationItem.Name = "gridConfigurationItem";
            this.gridConfigurationItem.Size = new System.Drawing.Size(656, 236);
            this.gridConfigurationItem.TabIndex = 4;
            this.gridConfigurationItem.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewConfigurationItem});
            // 
            // gridViewConfigurationItem
            // 
            this.gridViewConfigurationItem.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnID,
            this.gridColumnName,
            this.gridColumnOperation});
            this.gridViewConfigurationItem.GridControl = this.gridConfigurationItem;
            this.gridViewConfigurationItem.Name = "gridViewConfigurationItem";
            this.gridViewConfigurationItem.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnID
            // 
            this.gridColumnID.Caption = "ID";
            this.gridColumnID.FieldName = "ID";
            this.gridColumnID.Name = "gridColumnID";
            this.gridColumnID.OptionsColumn.AllowEdit = false;
            this.gridColumnID.OptionsColumn.AllowFocus = false;
            this.gridColumnID.Visible = true;
            this.gridColumnID.VisibleIndex = 0;
            this.gridColumnID.Width = 50;
            // 
            // gridColumnName
            // 
            this.gridColumnName.Caption = "gridColumnName";
            this.gridColumnName.FieldName = "Name";
            this.gridColumnName.Name = "gridColumnName";
            this.gridColumnName.OptionsColumn.AllowEdit = false;
            this.gridColumnName.OptionsColumn.AllowFocus = false;
            this.gridColumnName.Visible = true;
            this.gridColumnName.VisibleIndex = 1;
            this.gridColumnName.Width = 287;
            // 
            // gridColumnOperation
            // 
            this.gridColumnOperation.Caption = "gridColumnOperation";
            this.gridColumnOperation.FieldName = "OperationTypeName";
            this.gridColumnOperation.Name = "gridColumnOperation";
            this.gridColumnOperation.OptionsColumn.AllowEdit = false;
            this.gridColumnOperation.OptionsColumn.AllowFocus = false;
            this.gridColumnOperation.Visible = true;
            this.gridColumnOperation.VisibleIndex = 2;
            this.gridColumnOperation.Width = 157;
            // 
            // gridControlControllers
            // 
            this.controlIdExtender.SetControlId(this.gridControlControllers, null);
            this.gridControlControllers.Location = new System.Drawing.Point(4, 4);
            this.gridControlControllers.MainView = this.gridViewControllers;
            this.gridControlControllers.Name = "gridControlControllers";
            this.gridControlControllers.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit1});
            this.gridControlControllers.Size = new System.Drawing.Size(656, 219);
            this.gridControlControllers.TabIndex = 0;
            this.gridControlControllers.ToolTipController = this.toolTipController1;
            this.gridControlControllers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewControllers});
            // 
            // gridViewControllers
            // 
            this.gridViewControllers.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnControllerName,
            this.gridColumnControllerAddress,
            this.gridColumnPort,
            this.gridColumnStatus,
            this.gridColumnDetails});
            this.gridViewControllers.GridControl = this.gridControlControllers;
            this.gridViewControllers.Name = "gridViewControllers";
            this.gridViewControllers.OptionsView.ShowGroupPanel = false;
            this.gridViewControllers.OptionsView.ShowIndicator = false;
            this.gridViewControllers.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.GridViewSynchronizationResultFocusedRowChanged);
            this.gridViewControllers.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.GridViewSynchronizationResultCustomUnboundColumnData);
            // 
            // gridColumnControllerName
            // 
            this.gridColumnControllerName.Caption = "Controller name";
            this.gridColumnControllerName.FieldName = "ControllerName";
            this.gridColumnControllerName.Name = "gridColumnControllerName";
            this.gridColumnControllerName.OptionsColumn.AllowEdit = false;
            this.gridColumnControllerName.OptionsColumn.AllowFocus = false;
            this.gridColumnControllerName.Visible = true;
            this.gridColumnControllerName.VisibleIndex = 1;
            this.gridColumnControllerName.Width = 117;
            // 
            // gridColumnControllerAddress
            // 
            this.gridColumnControllerAddress.Caption = "Controller address";
            this.gridColumnControllerAddress.FieldName = "ControllerAddress";
            this.gridColumnControllerAddress.Name = "gridColumnControllerAddress";
            this.gridColumnControllerAddress.OptionsColumn.AllowEdit = false;
            this.gridColumnControllerAddress.OptionsColumn.AllowFocus = false;
            this.gridColumnControllerAddress.Visible = true;
            this.gridColumnControllerAddress.VisibleIndex = 2;
            this.gridColumnControllerAddress.Width = 129;
            // 
            // gridColumnPort
            // 
            this.gridColumnPort.Caption = "Controller port";
            this.gridColumnPort.FieldName = "ControllerPort";
            this.gridColumnPort.Name = "gridColumnPort";
            this.gridColumnPort.OptionsColumn.AllowEdit = false;
            this.gridColumnPort.OptionsColumn.AllowFocus = false;
            this.gridColumnPort.Visible = true;
            this.gridColumnPort.VisibleIndex = 3;
            this.gridColumnPort.Width = 49;
            // 
            // gridColumnStatus
            // 
            this.gridColumnStatus.Caption = "Status";
            this.gridColumnStatus.ColumnEdit = this.repositoryItemPictureEdit1;
            this.gridColumnStatus.FieldName = "StatusIcon";
            this.gridColumnStatus.Name = "gridColumnStatus";
            this.gridColumnStatus.OptionsColumn.AllowEdit = false;
            this.gridColumnStatus.OptionsColumn.AllowFocus = false;
            this.gridColumnStatus.OptionsColumn.FixedWidth = true;
            this.gridColumnStatus.OptionsColumn.ShowCaption = false;
            this.gridColumnStatus.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.gridColumnStatus.Visible = true;
            this.gridColumnStatus.VisibleIndex = 0;
            this.gridColumnStatus.Width = 23;
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            this.repositoryItemPictureEdit1.NullText = " ";
            // 
            // gridColumnDetails
            // 
            this.gridColumnDetails.Caption = "Details";
            this.gridColumnDetails.FieldName = "Details";
            this.gridColumnDetails.Name = "gridColumnDetails";
            this.gridColumnDetails.OptionsColumn.AllowEdit = false;
            this.gridColumnDetails.OptionsColumn.AllowFocus = false;
            this.gridColumnDetails.Visible = true;
            this.gridColumnDetails.VisibleIndex = 4;
            this.gridColumnDetails.Width = 192;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem4});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup2.Size = new System.Drawing.Size(664, 467);
            this.layoutControlGroup2.Text = "layoutControlGroup2";
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gridControlControllers;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(660, 223);
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.gridConfigurationItem;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 223);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(660, 240);
            this.layoutControlItem4.Text = "layoutControlItem4";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            // 
            // wizardPageSelectCredentialAssignMode
            // 
            this.controlIdExtender.SetControlId(this.wizardPageSelectCredentialAssignMode, null);
            this.wizardPageSelectCredentialAssignMode.Controls.Add(this.lblCredential);
            this.wizardPageSelectCredentialAssignMode.Controls.Add(this.lueCredentials);
            this.wizardPageSelectCredentialAssignMode.Controls.Add(this.checkUseExistingCredential);
            this.wizardPageSelectCredentialAssignMode.Controls.Add(this.checkCreateNewCredential);
            this.wizardPageSelectCredentialAssignMode.Name = "wizardPageSelectCredentialAssignMode";
            this.wizardPageSelectCredentialAssignMode.Size = new System.Drawing.Size(664, 467);
            this.wizardPageSelectCredentialAssignMode.Text = "Select credential assign mode";
            // 
            // lblCredential
            // 
            this.controlIdExtender.SetControlId(this.lblCredential, null);
            this.lblCredential.Location = new System.Drawing.Point(24, 58);
            this.lblCredential.Name = "lblCredential";
            this.lblCredential.Size = new System.Drawing.Size(87, 13);
            this.lblCredential.TabIndex = 3;
            this.lblCredential.Text = "Access credential:";
            this.lblCredential.Visible = false;
            // 
            // lueCredentials
            // 
            this.controlIdExtender.SetControlId(this.lueCredentials, null);
            this.lueCredentials.Location = new System.Drawing.Point(135, 55);
            this.lueCredentials.Name = "lueCredentials";
            this.lueCredentials.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueCredentials.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("UserFriendlyName", "UserFriendlyName")});
            this.lueCredentials.Properties.DisplayMember = "UserFriendlyName";
            this.lueCredentials.Properties.ShowHeader = false;
            this.lueCredentials.Properties.ValueMember = "ID";
            this.lueCredentials.Size = new System.Drawing.Size(287, 20);
            this.lueCredentials.TabIndex = 2;
            this.lueCredentials.Visible = false;
            // 
            // checkUseExistingCredential
            // 
            this.controlIdExtender.SetControlId(this.checkUseExistingCredential, null);
            this.checkUseExistingCredential.Location = new System.Drawing.Point(3, 34);
            this.checkUseExistingCredential.Name = "checkUseExistingCredential";
            this.checkUseExistingCredential.Properties.AutoWidth = true;
            this.checkUseExistingCredential.Properties.Caption = "Use existing Credential";
            this.checkUseExistingCredential.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.checkUseExistingCredential.Properties.RadioGroupIndex = 0;
            this.checkUseExistingCredential.Size = new System.Drawing.Size(128, 15);
            this.checkUseExistingCredential.TabIndex = 1;
            this.checkUseExistingCredential.TabStop = false;
            this.checkUseExistingCredential.Visible = false;
            // 
            // checkCreateNewCredential
            // 
            this.controlIdExtender.SetControlId(this.checkCreateNewCredential, null);
            this.checkCreateNewCredential.EditValue = true;
            this.checkCreateNewCredential.Location = new System.Drawing.Point(3, 3);
            this.checkCreateNewCredential.Name = "checkCreateNewCredential";
            this.checkCreateNewCredential.Properties.AutoWidth = true;
            this.checkCreateNewCredential.Properties.Caption = "Create new Credential";
            this.checkCreateNewCredential.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.checkCreateNewCredential.Properties.RadioGroupIndex = 0;
            this.checkCreateNewCredential.Size = new System.Drawing.Size(126, 15);
            this.checkCreateNewCredential.TabIndex = 0;
            this.checkCreateNewCredential.CheckedChanged += new System.EventHandler(this.CheckCreateNewCredentialCheckedChanged);
            // 
            // wizardAssignCredentials
            // 
            this.controlIdExtender.SetControlId(this.wizardAssignCredentials, null);
            this.wizardAssignCredentials.Controls.Add(this.accessUserPersonAccessCredentialAssignedListView);
            this.wizardAssignCredentials.DescriptionText = "Select credentials";
            this.wizardAssignCredentials.Name = "wizardAssignCredentials";
            this.wizardAssignCredentials.Size = new System.Drawing.Size(664, 467);
            this.wizardAssignCredentials.Text = "Select credentials";
            // 
            // accessUserPersonAccessCredentialAssignedListView
            // 
            this.accessUserPersonAccessCredentialAssignedListView.AssignButtonCaption = "Assign";
            this.accessUserPersonAccessCredentialAssignedListView.AssignButtonEnabled = true;
            this.accessUserPersonAccessCredentialAssignedListView.AssignButtonGlyph = null;
            this.accessUserPersonAccessCredentialAssignedListView.AssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserPersonAccessCredentialAssignedListView.Caption = null;
            this.controlIdExtender.SetControlId(this.accessUserPersonAccessCredentialAssignedListView, null);
            this.accessUserPersonAccessCredentialAssignedListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.accessUserPersonAccessCredentialAssignedListView.EventsHandler = null;
            this.accessUserPersonAccessCredentialAssignedListView.GridColumnDescriptionCaption = null;
            this.accessUserPersonAccessCredentialAssignedListView.GridColumnNameCaption = null;
            this.accessUserPersonAccessCredentialAssignedListView.HelpButtonCaption = "Help";
            this.accessUserPersonAccessCredentialAssignedListView.HelpButtonEnabled = true;
            this.accessUserPersonAccessCredentialAssignedListView.HelpButtonGlyph = null;
            this.accessUserPersonAccessCredentialAssignedListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserPersonAccessCredentialAssignedListView.Identifier = null;
            this.accessUserPersonAccessCredentialAssignedListView.Image = null;
            this.accessUserPersonAccessCredentialAssignedListView.Location = new System.Drawing.Point(0, 0);
            this.accessUserPersonAccessCredentialAssignedListView.Name = "accessUserPersonAccessCredentialAssignedListView";
            this.accessUserPersonAccessCredentialAssignedListView.ObjectCode = ((short)(0));
            this.accessUserPersonAccessCredentialAssignedListView.Padding = new System.Windows.Forms.Padding(2);
            this.accessUserPersonAccessCredentialAssignedListView.RefreshButtonCaption = "Refresh";
            this.accessUserPersonAccessCredentialAssignedListView.RefreshButtonEnabled = true;
            this.accessUserPersonAccessCredentialAssignedListView.RefreshButtonGlyph = null;
            this.accessUserPersonAccessCredentialAssignedListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserPersonAccessCredentialAssignedListView.RemoveAllAssignButtonCaption = "Remove All";
            this.accessUserPersonAccessCredentialAssignedListView.RemoveAllAssignButtonEnabled = true;
            this.accessUserPersonAccessCredentialAssignedListView.RemoveAllAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserPersonAccessCredentialAssignedListView.RemoveAssignButtonCaption = "Remove";
            this.accessUserPersonAccessCredentialAssignedListView.RemoveAssignButtonEnabled = true;
            this.accessUserPersonAccessCredentialAssignedListView.RemoveAssignButtonGlyph = null;
            this.accessUserPersonAccessCredentialAssignedListView.RemoveAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserPersonAccessCredentialAssignedListView.ReportButtonCaption = "Report";
            this.accessUserPersonAccessCredentialAssignedListView.ReportButtonEnabled = true;
            this.accessUserPersonAccessCredentialAssignedListView.ReportButtonGlyph = null;
            this.accessUserPersonAccessCredentialAssignedListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserPersonAccessCredentialAssignedListView.SelecedObjectName = null;
            this.accessUserPersonAccessCredentialAssignedListView.SelectedObjectId = 0;
            this.accessUserPersonAccessCredentialAssignedListView.Size = new System.Drawing.Size(664, 467);
            this.accessUserPersonAccessCredentialAssignedListView.TabIndex = 0;
            this.accessUserPersonAccessCredentialAssignedListView.ToolTipObjectDeletedText = null;
            this.accessUserPersonAccessCredentialAssignedListView.ToolTipSynchronizationErrorText = null;
            this.accessUserPersonAccessCredentialAssignedListView.ToolTipSynchronizationNotExecutedText = null;
            this.accessUserPersonAccessCredentialAssignedListView.ToolTipSynchronizationSuccessText = null;
            this.accessUserPersonAccessCredentialAssignedListView.Visible = false;
            // 
            // wizardPagePersonSelect
            // 
            this.controlIdExtender.SetControlId(this.wizardPagePersonSelect, null);
            this.wizardPagePersonSelect.Controls.Add(this.accessUserPersonSelectView);
            this.wizardPagePersonSelect.Name = "wizardPagePersonSelect";
            this.wizardPagePersonSelect.Size = new System.Drawing.Size(664, 467);
            this.wizardPagePersonSelect.Text = "Select person";
            // 
            // accessUserPersonSelectView
            // 
            this.accessUserPersonSelectView.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.accessUserPersonSelectView.Appearance.Options.UseBackColor = true;
            this.accessUserPersonSelectView.ButtonCancelVisible = false;
            this.accessUserPersonSelectView.ButtonOKVisible = false;
            this.accessUserPersonSelectView.Caption = null;
            this.controlIdExtender.SetControlId(this.accessUserPersonSelectView, null);
            this.accessUserPersonSelectView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.accessUserPersonSelectView.EventsHandler = null;
            this.accessUserPersonSelectView.GridColumnDescriptionCaption = null;
            this.accessUserPersonSelectView.GridColumnNameCaption = null;
            this.accessUserPersonSelectView.Identifier = null;
            this.accessUserPersonSelectView.Image = null;
            this.accessUserPersonSelectView.Location = new System.Drawing.Point(0, 0);
            this.accessUserPersonSelectView.Margin = new System.Windows.Forms.Padding(0);
            this.accessUserPersonSelectView.Name = "accessUserPersonSelectView";
            this.accessUserPersonSelectView.NoSlectedRowToAssignWarningMessage = null;
            this.accessUserPersonSelectView.Size = new System.Drawing.Size(664, 467);
            this.accessUserPersonSelectView.TabIndex = 0;
            this.accessUserPersonSelectView.ToolTipObjectDeletedText = null;
            this.accessUserPersonSelectView.Visible = false;
            // 
            // wizardPageEditPerson
            // 
            this.controlIdExtender.SetControlId(this.wizardPageEditPerson, null);
            this.wizardPageEditPerson.Controls.Add(this.accessUserPersonEditView);
            this.wizardPageEditPerson.Name = "wizardPageEditPerson";
            this.wizardPageEditPerson.Size = new System.Drawing.Size(664, 467);
            this.wizardPageEditPerson.Text = "Edit person";
            this.wizardPageEditPerson.Visible = false;
            // 
            // accessUserPersonEditView
            // 
            this.accessUserPersonEditView.ButtonCancelVisible = false;
            this.accessUserPersonEditView.ButtonOkVisible = false;
            this.accessUserPersonEditView.Caption = null;
            this.controlIdExtender.SetControlId(this.accessUserPersonEditView, null);
            this.accessUserPersonEditView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.accessUserPersonEditView.EventsHandler = null;
            this.accessUserPersonEditView.Identifier = null;
            this.accessUserPersonEditView.Image = null;
            this.accessUserPersonEditView.Location = new System.Drawing.Point(0, 0);
            this.accessUserPersonEditView.Margin = new System.Windows.Forms.Padding(0);
            this.accessUserPersonEditView.Name = "accessUserPersonEditView";
            this.accessUserPersonEditView.Size = new System.Drawing.Size(664, 467);
            this.accessUserPersonEditView.TabIndex = 0;
            this.accessUserPersonEditView.Visible = false;
            // 
            // wizardPageEditCredential
            // 
            this.controlIdExtender.SetControlId(this.wizardPageEditCredential, null);
            this.wizardPageEditCredential.Controls.Add(this.accessCredentialEditView);
            this.wizardPageEditCredential.Name = "wizardPageEditCredential";
            this.wizardPageEditCredential.Size = new System.Drawing.Size(664, 467);
            this.wizardPageEditCredential.Text = "Edit credential";
            // 
            // accessCredentialEditView
            // 
            this.accessCredentialEditView.ButtonCancelVisible = false;
            this.accessCredentialEditView.ButtonOkVisible = false;
            this.accessCredentialEditView.Caption = null;
            this.controlIdExtender.SetControlId(this.accessCredentialEditView, null);
            this.accessCredentialEditView.Dock = System.Windows.Forms.DockStyle.Top;
            this.accessCredentialEditView.EventsHandler = null;
            this.accessCredentialEditView.Identifier = null;
            this.accessCredentialEditView.Image = null;
            this.accessCredentialEditView.Location = new System.Drawing.Point(0, 0);
            this.accessCredentialEditView.Margin = new System.Windows.Forms.Padding(0);
            this.accessCredentialEditView.Name = "accessCredentialEditView";
            this.accessCredentialEditView.NoneFunctionText = null;
            this.accessCredentialEditView.Size = new System.Drawing.Size(664, 467);
            this.accessCredentialEditView.TabIndex = 0;
            this.accessCredentialEditView.Visible = false;
            // 
            // wizardPageDeletePerson
            // 
            this.controlIdExtender.SetControlId(this.wizardPageDeletePerson, null);
            this.wizardPageDeletePerson.Controls.Add(this.layoutControl3);
            this.wizardPageDeletePerson.DescriptionText = "Select credentials that should be deleted with Person";
            this.wizardPageDeletePerson.Name = "wizardPageDeletePerson";
            this.wizardPageDeletePerson.Size = new System.Drawing.Size(664, 467);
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
            this.layoutControl3.Size = new System.Drawing.Size(664, 467);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // checkReturnFactorsToCardBox
            // 
            this.checkReturnFactorsToCardBox.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.checkReturnFactorsToCardBox, null);
            this.checkReturnFactorsToCardBox.Location = new System.Drawing.Point(152, 107);
            this.checkReturnFactorsToCardBox.Name = "checkReturnFactorsToCardBox";
            this.checkReturnFactorsToCardBox.Properties.Caption = "";
            this.checkReturnFactorsToCardBox.Size = new System.Drawing.Size(15, 15);
            this.checkReturnFactorsToCardBox.StyleController = this.layoutControl3;
            this.checkReturnFactorsToCardBox.TabIndex = 7;
            // 
            // txtName
            // 
            this.controlIdExtender.SetControlId(this.txtName, null);
            this.txtName.Location = new System.Drawing.Point(152, 54);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(203, 20);
            this.txtName.StyleController = this.layoutControl3;
            this.txtName.TabIndex = 6;
            // 
            // txtID
            // 
            this.controlIdExtender.SetControlId(this.txtID, null);
            this.txtID.Location = new System.Drawing.Point(152, 26);
            this.txtID.Name = "txtID";
            this.txtID.Properties.ReadOnly = true;
            this.txtID.Size = new System.Drawing.Size(203, 20);
            this.txtID.StyleController = this.layoutControl3;
            this.txtID.TabIndex = 5;
            // 
            // gridControlPersonCredentials
            // 
            this.controlIdExtender.SetControlId(this.gridControlPersonCredentials, null);
            this.gridControlPersonCredentials.Location = new System.Drawing.Point(5, 128);
            this.gridControlPersonCredentials.MainView = this.gridViewPersonCredentials;
            this.gridControlPersonCredentials.Name = "gridControlPersonCredentials";
            this.gridControlPersonCredentials.Size = new System.Drawing.Size(654, 334);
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
            this.gridColumnCredentialToDeleteEnable.FieldName = "Enable";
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
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup3.Size = new System.Drawing.Size(664, 467);
            this.layoutControlGroup3.Text = "layoutControlGroup3";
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
            this.groupPersonDetails.Size = new System.Drawing.Size(664, 81);
            this.groupPersonDetails.Text = "groupPersonDetails";
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(356, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(302, 56);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // itemID
            // 
            this.itemID.Control = this.txtID;
            this.itemID.CustomizationFormText = "ID:";
            this.itemID.Location = new System.Drawing.Point(0, 0);
            this.itemID.Name = "itemID";
            this.itemID.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemID.Size = new System.Drawing.Size(356, 28);
            this.itemID.Text = "ID:";
            this.itemID.TextSize = new System.Drawing.Size(142, 13);
            // 
            // itemPersonToDeleteName
            // 
            this.itemPersonToDeleteName.Control = this.txtName;
            this.itemPersonToDeleteName.CustomizationFormText = "itemName";
            this.itemPersonToDeleteName.Location = new System.Drawing.Point(0, 28);
            this.itemPersonToDeleteName.Name = "itemPersonToDeleteName";
            this.itemPersonToDeleteName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemPersonToDeleteName.Size = new System.Drawing.Size(356, 28);
            this.itemPersonToDeleteName.Text = "itemName";
            this.itemPersonToDeleteName.TextSize = new System.Drawing.Size(142, 13);
            // 
            // groupCredentialsToDelete
            // 
            this.groupCredentialsToDelete.CustomizationFormText = "groupCredentialsToDelete";
            this.groupCredentialsToDelete.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.itemReturnFactorsToCardbox});
            this.groupCredentialsToDelete.Location = new System.Drawing.Point(0, 81);
            this.groupCredentialsToDelete.Name = "groupCredentialsToDelete";
            this.groupCredentialsToDelete.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupCredentialsToDelete.Size = new System.Drawing.Size(664, 386);
            this.groupCredentialsToDelete.Text = "groupCredentialsToDelete";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.gridControlPersonCredentials;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(658, 338);
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // itemReturnFactorsToCardbox
            // 
            this.itemReturnFactorsToCardbox.Control = this.checkReturnFactorsToCardBox;
            this.itemReturnFactorsToCardbox.CustomizationFormText = "itemReturnFactorsToCardbox";
            this.itemReturnFactorsToCardbox.Location = new System.Drawing.Point(0, 0);
            this.itemReturnFactorsToCardbox.Name = "itemReturnFactorsToCardbox";
            this.itemReturnFactorsToCardbox.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemReturnFactorsToCardbox.Size = new System.Drawing.Size(658, 23);
            this.itemReturnFactorsToCardbox.Text = "itemReturnFactorsToCardbox";
            this.itemReturnFactorsToCardbox.TextSize = new System.Drawing.Size(142, 13);
            // 
            // wizardPage1
            // 
            this.controlIdExtender.SetControlId(this.wizardPage1, null);
            this.wizardPage1.Name = "wizardPage1";
            this.wizardPage1.Size = new System.Drawing.Size(664, 467);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(700, 616);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.wizardControl;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(700, 616);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // toolTipController1
            // 
            this.toolTipController1.Appearance.BackColor = System.Drawing.Color.White;
            this.toolTipController1.Appearance.BackColor2 = System.Drawing.Color.Red;
            this.toolTipController1.Appearance.Options.UseBackColor = true;
            this.toolTipController1.Rounded = true;
            this.toolTipController1.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
            this.toolTipController1.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.ToolTipController1GetActiveObjectInfo);
            // 
            // AccessUserPersonOnlineManagementWizardView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Caption = "Unexpected Exception";
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl1);
            this.Name = "AccessUserPersonOnlineManagementWizardView";
            this.Size = new System.Drawing.Size(700, 636);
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
            ((System.ComponentModel.ISupportInitialize)(this.gridConfigurationItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewConfigurationItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlControllers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewControllers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            this.wizardPageSelectCredentialAssignMode.ResumeLayout(false);
            this.wizardPageSelectCredentialAssignMode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueCredentials.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkUseExistingCredential.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCreateNewCredential.Properties)).EndInit();
            this.wizardAssignCredentials.ResumeLayout(false);
            this.wizardPagePersonSelect.ResumeLayout(false);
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraWizard.WizardControl wizardControl;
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
        private AccessCredentialAccessRightsAssignedListView accessCredentialAccessRightsAssignedListView;
        private DevExpress.XtraWizard.WizardPage wizardPageSelectCredentialAssignMode;
        private DevExpress.XtraEditors.CheckEdit checkUseExistingCredential;
        private DevExpress.XtraEditors.CheckEdit checkCreateNewCredential;
        private DevExpress.XtraWizard.WizardPage wizardAssignCredentials;
        private Dratara.Racs.Presentation.WindowsForms.Common.Views.AccessUserPersonAccessCredentialAssignedListView accessUserPersonAccessCredentialAssignedListView;
        private DevExpress.XtraGrid.GridControl gridControlControllers;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewControllers;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnControllerName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnControllerAddress;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnStatus;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDetails;
        private DevExpress.XtraGrid.GridControl gridConfigurationItem;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewConfigurationItem;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOperation;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPort;
        private DevExpress.XtraWizard.WizardPage wizardPagePersonSelect;
        private Dratara.Racs.Presentation.WindowsForms.Common.Views.AccessUserPersonSelectView accessUserPersonSelectView;
        private DevExpress.XtraWizard.WizardPage wizardPageEditPerson;
        private Dratara.Racs.Presentation.WindowsForms.Common.Views.AccessUserPersonEditView accessUserPersonEditView;
        private DevExpress.XtraEditors.LabelControl lblCredential;
        private DevExpress.XtraEditors.LookUpEdit lueCredentials;
        private DevExpress.XtraWizard.WizardPage wizardPageEditCredential;
        private AccessCredentialEditView accessCredentialEditView;
        private DevExpress.XtraWizard.WizardPage wizardPageDeletePerson;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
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
        private DevExpress.XtraWizard.WizardPage wizardPage1;
        private DevExpress.Utils.ToolTipController toolTipController1;
    }
}
