namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    partial class AccessControllerCreateWizardView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Dratara.Racs.Presentation.WindowsForms.Views.AccessControllerCreateWizardView));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.wizardControl = new Dratara.Racs.Presentation.WindowsForms.Views.DrataraWizardControl();
            this.wizardPageCreateController = new DevExpress.XtraWizard.WizardPage();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.txtKey = new DevExpress.XtraEditors.TextEdit();
            this.txtRetypeKey = new DevExpress.XtraEditors.TextEdit();
            this.accessControllerAddView = new AccessControllerAddView();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupCommunicationKey = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemKey = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemRetypeKey = new DevExpress.XtraLayout.LayoutControlItem();
            this.wizardPageComplete = new DevExpress.XtraWizard.CompletionWizardPage();
            this.wizardPageInitializeController = new DevExpress.XtraWizard.WizardPage();
            this.accessControllerInitializationView = new Dratara.Racs.Presentation.WindowsForms.Common.Views.AccessControllerInitializationView();
            this.wizardPageNetworkSelect = new DevExpress.XtraWizard.WizardPage();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.lueNetworks = new DevExpress.XtraEditors.LookUpEdit();
            this.txtNetworkDescription = new DevExpress.XtraEditors.MemoEdit();
            this.checkSelectNetwork = new DevExpress.XtraEditors.CheckEdit();
            this.txtNetworkName = new DevExpress.XtraEditors.TextEdit();
            this.checkCreateNetwork = new DevExpress.XtraEditors.CheckEdit();
            this.cmbTimeZones = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.checkAutomaticallyChangeSeasonalTime = new DevExpress.XtraEditors.CheckEdit();
            this.lueCultures = new DevExpress.XtraEditors.LookUpEdit();
            this.lueCommunicationServer = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemNetworkName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemUseExistingNetwork = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemNetworkDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemNetworks = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.itemNetworkTimeZone = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemNetworkAutomaticallyChangeSeasonalTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemNetworkCultureName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemCommunicationServer = new DevExpress.XtraLayout.LayoutControlItem();
            this.wizardPageStoringData = new DevExpress.XtraWizard.WizardPage();
            this.storingDataOperationProgressCommonControl = new Dratara.Racs.Presentation.WindowsForms.Common.Views.OperationProgressCommonControl();
            this.wizardPageCopyController = new DevExpress.XtraWizard.WizardPage();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.lueControllers = new DevExpress.XtraEditors.LookUpEdit();
            this.copyingControllerOperationProgressCommonControl = new Dratara.Racs.Presentation.WindowsForms.Common.Views.OperationProgressCommonControl();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemlueController = new DevExpress.XtraLayout.LayoutControlItem();
            this.wizardPageAssignPhisycalToLogicalObjects = new DevExpress.XtraWizard.WizardPage();
            this.deviceObjectToLogicalObjectAssignControl = new Dratara.Racs.Presentation.WindowsForms.Views.DeviceObjectToLogicalObjectAssignControl();
            this.wizardPageSavingObjectAssignmentData = new DevExpress.XtraWizard.WizardPage();
            this.savingAssignmentDeviceObjectOperationProgressControl = new Dratara.Racs.Presentation.WindowsForms.Common.Views.OperationProgressCommonControl();
            this.wizardPageLiteUnassignedObjectsPreview = new DevExpress.XtraWizard.WizardPage();
            this.layoutControl5 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControl6 = new DevExpress.XtraLayout.LayoutControl();
            this.gridControlLiteUnassignedObjects = new DevExpress.XtraGrid.GridControl();
            this.gridViewLiteUnassignedObjects = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.columnLiteProblem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.groupNetworkSelectingControls = new DevExpress.XtraLayout.LayoutControlGroup();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl)).BeginInit();
            this.wizardControl.SuspendLayout();
            this.wizardPageCreateController.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRetypeKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupCommunicationKey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemKey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRetypeKey)).BeginInit();
            this.wizardPageInitializeController.SuspendLayout();
            this.wizardPageNetworkSelect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueNetworks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNetworkDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSelectNetwork.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNetworkName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCreateNetwork.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTimeZones.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAutomaticallyChangeSeasonalTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCultures.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCommunicationServer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemNetworkName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemUseExistingNetwork)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemNetworkDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemNetworks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemNetworkTimeZone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemNetworkAutomaticallyChangeSeasonalTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemNetworkCultureName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCommunicationServer)).BeginInit();
            this.wizardPageStoringData.SuspendLayout();
            this.wizardPageCopyController.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueControllers.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemlueController)).BeginInit();
            this.wizardPageAssignPhisycalToLogicalObjects.SuspendLayout();
            this.wizardPageSavingObjectAssignmentData.SuspendLayout();
            this.wizardPageLiteUnassignedObjectsPreview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).BeginInit();
            this.layoutControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).BeginInit();
            this.layoutControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLiteUnassignedObjects)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLiteUnassignedObjects)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupNetworkSelectingControls)).BeginInit();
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
            this.layoutControl1.Size = new System.Drawing.Size(820, 580);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // wizardControl
            // 
            this.wizardControl.Appearance.PageTitle.Options.UseTextOptions = true;
            this.controlIdExtender.SetControlId(this.wizardControl, null);
            this.wizardControl.Controls.Add(this.wizardPageCreateController);
            this.wizardControl.Controls.Add(this.wizardPageComplete);
            this.wizardControl.Controls.Add(this.wizardPageInitializeController);
            this.wizardControl.Controls.Add(this.wizardPageNetworkSelect);
            this.wizardControl.Controls.Add(this.wizardPageStoringData);
            this.wizardControl.Controls.Add(this.wizardPageCopyController);
            this.wizardControl.Controls.Add(this.wizardPageAssignPhisycalToLogicalObjects);
            this.wizardControl.Controls.Add(this.wizardPageSavingObjectAssignmentData);
            this.wizardControl.Controls.Add(this.wizardPageLiteUnassignedObjectsPreview);
            this.wizardControl.DisabledItemsVisibility = DisabledItemsVisibility.Disabled;
            this.wizardControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardControl.HeaderImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Common.Properties.Resources.controller_wizard_64x64;
            this.wizardControl.HeaderImageRightPadding = 0;
            this.wizardControl.ImageOptions.ImageWidth = 250;
            this.wizardControl.ImageOptions.Layout = System.Windows.Forms.ImageLayout.Tile;
            this.wizardControl.Name = "wizardControl";
            this.wizardControl.NavigationPanelWidht = 296;
            this.wizardControl.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.wizardPageNetworkSelect,
            this.wizardPageCreateController,
            this.wizardPageStoringData,
            this.wizardPageInitializeController,
            this.wizardPageCopyController,
            this.wizardPageAssignPhisycalToLogicalObjects,
            this.wizardPageSavingObjectAssignmentData,
            this.wizardPageLiteUnassignedObjectsPreview,
            this.wizardPageComplete});
            this.wizardControl.ShowHeaderImage = true;
            this.wizardControl.Size = new System.Drawing.Size(816, 576);
            this.wizardControl.CancelClick += new System.ComponentModel.CancelEventHandler(this.WizardControl1CancelClick);
            this.wizardControl.NextClick += new DevExpress.XtraWizard.WizardCommandButtonClickEventHandler(this.WizardControlNextClick);
            this.wizardControl.PrevClick += new DevExpress.XtraWizard.WizardCommandButtonClickEventHandler(this.WizardControlPrevClick);
            this.wizardControl.CustomizeCommandButtons += new DevExpress.XtraWizard.WizardCustomizeCommandButtonsEventHandler(this.WizardControlCustomizeCommandButtons);
            // 
            // wizardPageCreateController
            // 
            this.wizardPageCreateController.AllowBack = false;
            this.controlIdExtender.SetControlId(this.wizardPageCreateController, null);
            this.wizardPageCreateController.Controls.Add(this.layoutControl3);
            this.wizardPageCreateController.DescriptionText = "Specify access user preson data";
            this.wizardPageCreateController.Margin = new System.Windows.Forms.Padding(0);
            this.wizardPageCreateController.Name = "wizardPageCreateController";
            this.wizardPageCreateController.Size = new System.Drawing.Size(562, 452);
            this.wizardPageCreateController.Tag = "1";
            this.wizardPageCreateController.Text = "Create person";
            // 
            // layoutControl3
            // 
            this.controlIdExtender.SetControlId(this.layoutControl3, null);
            this.layoutControl3.Controls.Add(this.txtKey);
            this.layoutControl3.Controls.Add(this.txtRetypeKey);
            this.layoutControl3.Controls.Add(this.accessControllerAddView);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup3;
            this.layoutControl3.Size = new System.Drawing.Size(562, 452);
            this.layoutControl3.TabIndex = 1;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // txtKey
            // 
            this.controlIdExtender.SetControlId(this.txtKey, null);
            this.txtKey.Location = new System.Drawing.Point(98, 391);
            this.txtKey.Name = "txtKey";
            this.txtKey.Properties.Mask.EditMask = "[0-9a-fA-F]{0,32}";
            this.txtKey.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtKey.Properties.UseSystemPasswordChar = true;
            this.txtKey.Size = new System.Drawing.Size(451, 20);
            this.txtKey.StyleController = this.layoutControl3;
            this.txtKey.TabIndex = 5;
            this.txtKey.Tag = "ControllerKey";
            // 
            // txtRetypeKey
            // 
            this.controlIdExtender.SetControlId(this.txtRetypeKey, null);
            this.txtRetypeKey.Location = new System.Drawing.Point(98, 419);
            this.txtRetypeKey.Name = "txtRetypeKey";
            this.txtRetypeKey.Properties.Mask.EditMask = "[0-9a-fA-F]{0,32}";
            this.txtRetypeKey.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtRetypeKey.Properties.UseSystemPasswordChar = true;
            this.txtRetypeKey.Size = new System.Drawing.Size(451, 20);
            this.txtRetypeKey.StyleController = this.layoutControl3;
            this.txtRetypeKey.TabIndex = 4;
            this.txtRetypeKey.Tag = "ControllerKeyConfirmation";
            // 
            // accessControllerAddView
            // 
            this.accessControllerAddView.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.accessControllerAddView.ButtonCancelVisible = true;
            this.accessControllerAddView.ButtonOkVisible = true;
            this.accessControllerAddView.Caption = null;
            this.controlIdExtender.SetControlId(this.accessControllerAddView, null);
            this.accessControllerAddView.EditButtonEmptySpaceVisible = false;
            this.accessControllerAddView.EventsHandler = null;
            this.accessControllerAddView.Identifier = null;
            this.accessControllerAddView.Image = null;
            this.accessControllerAddView.Location = new System.Drawing.Point(2, 2);
            this.accessControllerAddView.Margin = new System.Windows.Forms.Padding(0);
            this.accessControllerAddView.Name = "accessControllerAddView";
            this.accessControllerAddView.ParentHeight = 353;
            this.accessControllerAddView.ParentWidth = 558;
            this.accessControllerAddView.Size = new System.Drawing.Size(558, 353);
            this.accessControllerAddView.SvgImage = null;
            this.accessControllerAddView.TabIndex = 0;
            this.accessControllerAddView.Visible = false;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "layoutControlGroup3";
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.groupCommunicationKey});
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup3.Size = new System.Drawing.Size(562, 452);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.accessControllerAddView;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(562, 357);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // groupCommunicationKey
            // 
            this.groupCommunicationKey.CustomizationFormText = "groupCommunicationKey";
            this.groupCommunicationKey.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemKey,
            this.itemRetypeKey});
            this.groupCommunicationKey.Location = new System.Drawing.Point(0, 357);
            this.groupCommunicationKey.Name = "groupCommunicationKey";
            this.groupCommunicationKey.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.groupCommunicationKey.Size = new System.Drawing.Size(562, 95);
            this.groupCommunicationKey.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            // 
            // itemKey
            // 
            this.itemKey.Control = this.txtKey;
            this.itemKey.CustomizationFormText = "itemKey";
            this.itemKey.Location = new System.Drawing.Point(0, 0);
            this.itemKey.Name = "itemKey";
            this.itemKey.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemKey.Size = new System.Drawing.Size(544, 28);
            this.itemKey.TextSize = new System.Drawing.Size(73, 13);
            // 
            // itemRetypeKey
            // 
            this.itemRetypeKey.Control = this.txtRetypeKey;
            this.itemRetypeKey.CustomizationFormText = "itemRetypeKey";
            this.itemRetypeKey.Location = new System.Drawing.Point(0, 28);
            this.itemRetypeKey.Name = "itemRetypeKey";
            this.itemRetypeKey.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemRetypeKey.Size = new System.Drawing.Size(544, 28);
            this.itemRetypeKey.TextSize = new System.Drawing.Size(73, 13);
            // 
            // wizardPageComplete
            // 
            this.wizardPageComplete.AllowCancel = false;
            this.wizardPageComplete.AllowNext = false;
            this.controlIdExtender.SetControlId(this.wizardPageComplete, null);
            this.wizardPageComplete.Name = "wizardPageComplete";
            this.wizardPageComplete.Size = new System.Drawing.Size(534, 467);
            this.wizardPageComplete.Tag = "13";
            this.wizardPageComplete.Text = "";
            // 
            // wizardPageInitializeController
            // 
            this.controlIdExtender.SetControlId(this.wizardPageInitializeController, null);
            this.wizardPageInitializeController.Controls.Add(this.accessControllerInitializationView);
            this.wizardPageInitializeController.DescriptionText = "Initialize controller";
            this.wizardPageInitializeController.Name = "wizardPageInitializeController";
            this.wizardPageInitializeController.Size = new System.Drawing.Size(562, 452);
            this.wizardPageInitializeController.Tag = "3";
            this.wizardPageInitializeController.Text = "Initialize controller";
            this.wizardPageInitializeController.Visible = false;
            // 
            // accessControllerInitializationView
            // 
            this.accessControllerInitializationView.Caption = "Unexpected Exception";
            this.controlIdExtender.SetControlId(this.accessControllerInitializationView, null);
            this.accessControllerInitializationView.ControllerPortNullText = null;
            this.accessControllerInitializationView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.accessControllerInitializationView.EventsHandler = null;
            this.accessControllerInitializationView.Identifier = null;
            this.accessControllerInitializationView.Image = null;
            this.accessControllerInitializationView.Location = new System.Drawing.Point(0, 0);
            this.accessControllerInitializationView.Margin = new System.Windows.Forms.Padding(0);
            this.accessControllerInitializationView.Name = "accessControllerInitializationView";
            this.accessControllerInitializationView.ParentHeight = 452;
            this.accessControllerInitializationView.ParentWidth = 562;
            this.accessControllerInitializationView.Size = new System.Drawing.Size(562, 452);
            this.accessControllerInitializationView.SvgImage = null;
            this.accessControllerInitializationView.TabIndex = 0;
            this.accessControllerInitializationView.Visible = false;
            // 
            // wizardPageNetworkSelect
            // 
            this.controlIdExtender.SetControlId(this.wizardPageNetworkSelect, null);
            this.wizardPageNetworkSelect.Controls.Add(this.layoutControl2);
            this.wizardPageNetworkSelect.Name = "wizardPageNetworkSelect";
            this.wizardPageNetworkSelect.Size = new System.Drawing.Size(562, 452);
            this.wizardPageNetworkSelect.Tag = "0";
            this.wizardPageNetworkSelect.Text = "Select Network";
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this.lueNetworks);
            this.layoutControl2.Controls.Add(this.txtNetworkDescription);
            this.layoutControl2.Controls.Add(this.checkSelectNetwork);
            this.layoutControl2.Controls.Add(this.txtNetworkName);
            this.layoutControl2.Controls.Add(this.checkCreateNetwork);
            this.layoutControl2.Controls.Add(this.cmbTimeZones);
            this.layoutControl2.Controls.Add(this.checkAutomaticallyChangeSeasonalTime);
            this.layoutControl2.Controls.Add(this.lueCultures);
            this.layoutControl2.Controls.Add(this.lueCommunicationServer);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(562, 452);
            this.layoutControl2.TabIndex = 3;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // lueNetworks
            // 
            this.controlIdExtender.SetControlId(this.lueNetworks, null);
            this.lueNetworks.Enabled = false;
            this.lueNetworks.Location = new System.Drawing.Point(202, 244);
            this.lueNetworks.Name = "lueNetworks";
            this.lueNetworks.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueNetworks.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CommunicationServerName", "Communication Server Name", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.lueNetworks.Properties.DisplayMember = "Name";
            this.lueNetworks.Properties.ShowHeader = false;
            this.lueNetworks.Properties.ValueMember = "ID";
            this.lueNetworks.Size = new System.Drawing.Size(356, 20);
            this.lueNetworks.StyleController = this.layoutControl2;
            this.lueNetworks.TabIndex = 5;
            // 
            // txtNetworkDescription
            // 
            this.controlIdExtender.SetControlId(this.txtNetworkDescription, null);
            this.txtNetworkDescription.Location = new System.Drawing.Point(202, 170);
            this.txtNetworkDescription.Name = "txtNetworkDescription";
            this.txtNetworkDescription.Size = new System.Drawing.Size(356, 42);
            this.txtNetworkDescription.StyleController = this.layoutControl2;
            this.txtNetworkDescription.TabIndex = 4;
            this.txtNetworkDescription.Tag = "NetworkDescription";
            // 
            // checkSelectNetwork
            // 
            this.checkSelectNetwork.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.checkSelectNetwork, null);
            this.checkSelectNetwork.Location = new System.Drawing.Point(2, 218);
            this.checkSelectNetwork.Name = "checkSelectNetwork";
            this.checkSelectNetwork.Properties.AutoHeight = false;
            this.checkSelectNetwork.Properties.AutoWidth = true;
            this.checkSelectNetwork.Properties.Caption = "Use existing Network";
            this.checkSelectNetwork.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkSelectNetwork.Properties.RadioGroupIndex = 0;
            this.checkSelectNetwork.Size = new System.Drawing.Size(124, 20);
            this.checkSelectNetwork.StyleController = this.layoutControl2;
            this.checkSelectNetwork.TabIndex = 1;
            this.checkSelectNetwork.TabStop = false;
            // 
            // txtNetworkName
            // 
            this.controlIdExtender.SetControlId(this.txtNetworkName, null);
            this.txtNetworkName.Location = new System.Drawing.Point(202, 32);
            this.txtNetworkName.Name = "txtNetworkName";
            this.txtNetworkName.Size = new System.Drawing.Size(356, 20);
            this.txtNetworkName.StyleController = this.layoutControl2;
            this.txtNetworkName.TabIndex = 2;
            this.txtNetworkName.Tag = "NetworkName";
            // 
            // checkCreateNetwork
            // 
            this.controlIdExtender.SetControlId(this.checkCreateNetwork, null);
            this.checkCreateNetwork.EditValue = true;
            this.checkCreateNetwork.Location = new System.Drawing.Point(2, 6);
            this.checkCreateNetwork.Name = "checkCreateNetwork";
            this.checkCreateNetwork.Properties.AutoWidth = true;
            this.checkCreateNetwork.Properties.Caption = "Create Network";
            this.checkCreateNetwork.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkCreateNetwork.Properties.RadioGroupIndex = 0;
            this.checkCreateNetwork.Size = new System.Drawing.Size(99, 20);
            this.checkCreateNetwork.StyleController = this.layoutControl2;
            this.checkCreateNetwork.TabIndex = 0;
            // 
            // cmbTimeZones
            // 
            this.controlIdExtender.SetControlId(this.cmbTimeZones, null);
            this.cmbTimeZones.Location = new System.Drawing.Point(202, 60);
            this.cmbTimeZones.Name = "cmbTimeZones";
            this.cmbTimeZones.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTimeZones.Size = new System.Drawing.Size(356, 20);
            this.cmbTimeZones.StyleController = this.layoutControl2;
            this.cmbTimeZones.TabIndex = 7;
            // 
            // checkAutomaticallyChangeSeasonalTime
            // 
            this.controlIdExtender.SetControlId(this.checkAutomaticallyChangeSeasonalTime, null);
            this.checkAutomaticallyChangeSeasonalTime.Location = new System.Drawing.Point(202, 116);
            this.checkAutomaticallyChangeSeasonalTime.Name = "checkAutomaticallyChangeSeasonalTime";
            this.checkAutomaticallyChangeSeasonalTime.Properties.Caption = "";
            this.checkAutomaticallyChangeSeasonalTime.Size = new System.Drawing.Size(356, 18);
            this.checkAutomaticallyChangeSeasonalTime.StyleController = this.layoutControl2;
            this.checkAutomaticallyChangeSeasonalTime.TabIndex = 17;
            // 
            // lueCultures
            // 
            this.controlIdExtender.SetControlId(this.lueCultures, null);
            this.lueCultures.Location = new System.Drawing.Point(202, 142);
            this.lueCultures.Name = "lueCultures";
            this.lueCultures.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueCultures.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Description", "")});
            this.lueCultures.Properties.DisplayMember = "Description";
            this.lueCultures.Properties.DropDownRows = 8;
            this.lueCultures.Properties.NullText = "";
            this.lueCultures.Properties.PopupSizeable = false;
            this.lueCultures.Properties.ShowFooter = false;
            this.lueCultures.Properties.ShowHeader = false;
            this.lueCultures.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lueCultures.Properties.ValueMember = "CultureName";
            this.lueCultures.Size = new System.Drawing.Size(356, 20);
            this.lueCultures.StyleController = this.layoutControl2;
            this.lueCultures.TabIndex = 18;
            // 
            // lueCommunicationServer
            // 
            this.controlIdExtender.SetControlId(this.lueCommunicationServer, null);
            this.lueCommunicationServer.Location = new System.Drawing.Point(202, 88);
            this.lueCommunicationServer.Name = "lueCommunicationServer";
            this.lueCommunicationServer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueCommunicationServer.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "")});
            this.lueCommunicationServer.Properties.DisplayMember = "Name";
            this.lueCommunicationServer.Properties.NullText = "";
            this.lueCommunicationServer.Properties.PopupSizeable = false;
            this.lueCommunicationServer.Properties.ValueMember = "ID";
            this.lueCommunicationServer.Size = new System.Drawing.Size(356, 20);
            this.lueCommunicationServer.StyleController = this.layoutControl2;
            this.lueCommunicationServer.TabIndex = 19;
            this.lueCommunicationServer.Tag = "NetworkCommunicationServer";
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem3,
            this.groupNetworkSelectingControls});
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(562, 452);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // itemNetworkName
            // 
            this.itemNetworkName.Control = this.txtNetworkName;
            this.itemNetworkName.CustomizationFormText = "itemNetworkName";
            this.itemNetworkName.Location = new System.Drawing.Point(0, 28);
            this.itemNetworkName.Name = "itemNetworkName";
            this.itemNetworkName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemNetworkName.Size = new System.Drawing.Size(562, 28);
            this.itemNetworkName.TextSize = new System.Drawing.Size(186, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.checkCreateNetwork;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 6, 2);
            this.layoutControlItem3.Size = new System.Drawing.Size(562, 28);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // itemUseExistingNetwork
            // 
            this.itemUseExistingNetwork.Control = this.checkSelectNetwork;
            this.itemUseExistingNetwork.CustomizationFormText = "itemUseExistingNetwork";
            this.itemUseExistingNetwork.Location = new System.Drawing.Point(0, 216);
            this.itemUseExistingNetwork.Name = "itemUseExistingNetwork";
            this.itemUseExistingNetwork.Size = new System.Drawing.Size(562, 24);
            this.itemUseExistingNetwork.TextSize = new System.Drawing.Size(0, 0);
            this.itemUseExistingNetwork.TextVisible = false;
            // 
            // itemNetworkDescription
            // 
            this.itemNetworkDescription.Control = this.txtNetworkDescription;
            this.itemNetworkDescription.CustomizationFormText = "itemNetworkDescription";
            this.itemNetworkDescription.Location = new System.Drawing.Point(0, 166);
            this.itemNetworkDescription.Name = "itemNetworkDescription";
            this.itemNetworkDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemNetworkDescription.Size = new System.Drawing.Size(562, 50);
            this.itemNetworkDescription.TextSize = new System.Drawing.Size(186, 13);
            // 
            // itemNetworks
            // 
            this.itemNetworks.Control = this.lueNetworks;
            this.itemNetworks.CustomizationFormText = "itemNetworks";
            this.itemNetworks.Location = new System.Drawing.Point(0, 240);
            this.itemNetworks.Name = "itemNetworks";
            this.itemNetworks.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemNetworks.Size = new System.Drawing.Size(562, 28);
            this.itemNetworks.TextSize = new System.Drawing.Size(186, 13);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 268);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(562, 184);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // itemNetworkTimeZone
            // 
            this.itemNetworkTimeZone.Control = this.cmbTimeZones;
            this.itemNetworkTimeZone.CustomizationFormText = "itemTimeZone";
            this.itemNetworkTimeZone.Location = new System.Drawing.Point(0, 56);
            this.itemNetworkTimeZone.Name = "itemNetworkTimeZone";
            this.itemNetworkTimeZone.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemNetworkTimeZone.Size = new System.Drawing.Size(562, 28);
            this.itemNetworkTimeZone.Text = "itemTimeZone";
            this.itemNetworkTimeZone.TextSize = new System.Drawing.Size(186, 13);
            // 
            // itemNetworkAutomaticallyChangeSeasonalTime
            // 
            this.itemNetworkAutomaticallyChangeSeasonalTime.Control = this.checkAutomaticallyChangeSeasonalTime;
            this.itemNetworkAutomaticallyChangeSeasonalTime.CustomizationFormText = "itemAutomaticallyChangeSeasonalTime";
            this.itemNetworkAutomaticallyChangeSeasonalTime.Location = new System.Drawing.Point(0, 112);
            this.itemNetworkAutomaticallyChangeSeasonalTime.Name = "itemNetworkAutomaticallyChangeSeasonalTime";
            this.itemNetworkAutomaticallyChangeSeasonalTime.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemNetworkAutomaticallyChangeSeasonalTime.Size = new System.Drawing.Size(562, 26);
            this.itemNetworkAutomaticallyChangeSeasonalTime.Text = "itemAutomaticallyChangeSeasonalTime";
            this.itemNetworkAutomaticallyChangeSeasonalTime.TextSize = new System.Drawing.Size(186, 13);
            // 
            // itemNetworkCultureName
            // 
            this.itemNetworkCultureName.Control = this.lueCultures;
            this.itemNetworkCultureName.CustomizationFormText = "itemCultureName";
            this.itemNetworkCultureName.Location = new System.Drawing.Point(0, 138);
            this.itemNetworkCultureName.Name = "itemNetworkCultureName";
            this.itemNetworkCultureName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemNetworkCultureName.Size = new System.Drawing.Size(562, 28);
            this.itemNetworkCultureName.Text = "itemCultureName";
            this.itemNetworkCultureName.TextSize = new System.Drawing.Size(186, 13);
            // 
            // itemCommunicationServer
            // 
            this.itemCommunicationServer.Control = this.lueCommunicationServer;
            this.itemCommunicationServer.Location = new System.Drawing.Point(0, 84);
            this.itemCommunicationServer.Name = "itemCommunicationServer";
            this.itemCommunicationServer.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemCommunicationServer.Size = new System.Drawing.Size(562, 28);
            this.itemCommunicationServer.TextSize = new System.Drawing.Size(186, 13);
            // 
            // wizardPageStoringData
            // 
            this.controlIdExtender.SetControlId(this.wizardPageStoringData, null);
            this.wizardPageStoringData.Controls.Add(this.storingDataOperationProgressCommonControl);
            this.wizardPageStoringData.DescriptionText = "Store data";
            this.wizardPageStoringData.Name = "wizardPageStoringData";
            this.wizardPageStoringData.Size = new System.Drawing.Size(562, 452);
            this.wizardPageStoringData.Tag = "2";
            this.wizardPageStoringData.Text = "Store data";
            // 
            // storingDataOperationProgressCommonControl
            // 
            this.controlIdExtender.SetControlId(this.storingDataOperationProgressCommonControl, null);
            this.storingDataOperationProgressCommonControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.storingDataOperationProgressCommonControl.Location = new System.Drawing.Point(0, 0);
            this.storingDataOperationProgressCommonControl.Name = "storingDataOperationProgressCommonControl";
            this.storingDataOperationProgressCommonControl.Size = new System.Drawing.Size(562, 452);
            this.storingDataOperationProgressCommonControl.TabIndex = 1;
            // 
            // wizardPageCopyController
            // 
            this.controlIdExtender.SetControlId(this.wizardPageCopyController, null);
            this.wizardPageCopyController.Controls.Add(this.layoutControl4);
            this.wizardPageCopyController.Name = "wizardPageCopyController";
            this.wizardPageCopyController.Size = new System.Drawing.Size(562, 452);
            this.wizardPageCopyController.Tag = "4";
            // 
            // layoutControl4
            // 
            this.controlIdExtender.SetControlId(this.layoutControl4, null);
            this.layoutControl4.Controls.Add(this.lueControllers);
            this.layoutControl4.Controls.Add(this.copyingControllerOperationProgressCommonControl);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl4.Location = new System.Drawing.Point(0, 0);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Root = this.layoutControlGroup4;
            this.layoutControl4.Size = new System.Drawing.Size(562, 452);
            this.layoutControl4.TabIndex = 3;
            this.layoutControl4.Text = "layoutControl4";
            // 
            // lueControllers
            // 
            this.controlIdExtender.SetControlId(this.lueControllers, null);
            this.lueControllers.Location = new System.Drawing.Point(58, 13);
            this.lueControllers.Name = "lueControllers";
            this.lueControllers.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueControllers.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 250, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lueControllers.Properties.DisplayMember = "Name";
            this.lueControllers.Properties.ValueMember = "ID";
            this.lueControllers.Size = new System.Drawing.Size(491, 20);
            this.lueControllers.StyleController = this.layoutControl4;
            this.lueControllers.TabIndex = 0;
            // 
            // copyingControllerOperationProgressCommonControl
            // 
            this.controlIdExtender.SetControlId(this.copyingControllerOperationProgressCommonControl, null);
            this.copyingControllerOperationProgressCommonControl.Location = new System.Drawing.Point(10, 36);
            this.copyingControllerOperationProgressCommonControl.Name = "copyingControllerOperationProgressCommonControl";
            this.copyingControllerOperationProgressCommonControl.Size = new System.Drawing.Size(542, 406);
            this.copyingControllerOperationProgressCommonControl.TabIndex = 2;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.itemlueController});
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(562, 452);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.copyingControllerOperationProgressCommonControl;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem2.Size = new System.Drawing.Size(542, 406);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // itemlueController
            // 
            this.itemlueController.Control = this.lueControllers;
            this.itemlueController.Location = new System.Drawing.Point(0, 0);
            this.itemlueController.Name = "itemlueController";
            this.itemlueController.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.itemlueController.Size = new System.Drawing.Size(542, 26);
            this.itemlueController.Text = "Source";
            this.itemlueController.TextSize = new System.Drawing.Size(33, 13);
            // 
            // wizardPageAssignPhisycalToLogicalObjects
            // 
            this.controlIdExtender.SetControlId(this.wizardPageAssignPhisycalToLogicalObjects, null);
            this.wizardPageAssignPhisycalToLogicalObjects.Controls.Add(this.deviceObjectToLogicalObjectAssignControl);
            this.wizardPageAssignPhisycalToLogicalObjects.Name = "wizardPageAssignPhisycalToLogicalObjects";
            this.wizardPageAssignPhisycalToLogicalObjects.Size = new System.Drawing.Size(562, 452);
            this.wizardPageAssignPhisycalToLogicalObjects.Tag = "5";
            // 
            // deviceObjectToLogicalObjectAssignControl
            // 
            this.controlIdExtender.SetControlId(this.deviceObjectToLogicalObjectAssignControl, null);
            this.deviceObjectToLogicalObjectAssignControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.deviceObjectToLogicalObjectAssignControl.Location = new System.Drawing.Point(0, 0);
            this.deviceObjectToLogicalObjectAssignControl.Name = "deviceObjectToLogicalObjectAssignControl";
            this.deviceObjectToLogicalObjectAssignControl.Size = new System.Drawing.Size(562, 452);
            this.deviceObjectToLogicalObjectAssignControl.TabIndex = 0;
            // 
            // wizardPageSavingObjectAssignmentData
            // 
            this.controlIdExtender.SetControlId(this.wizardPageSavingObjectAssignmentData, null);
            this.wizardPageSavingObjectAssignmentData.Controls.Add(this.savingAssignmentDeviceObjectOperationProgressControl);
            this.wizardPageSavingObjectAssignmentData.Name = "wizardPageSavingObjectAssignmentData";
            this.wizardPageSavingObjectAssignmentData.Size = new System.Drawing.Size(562, 452);
            this.wizardPageSavingObjectAssignmentData.Tag = "6";
            // 
            // savingAssignmentDeviceObjectOperationProgressControl
            // 
            this.controlIdExtender.SetControlId(this.savingAssignmentDeviceObjectOperationProgressControl, null);
            this.savingAssignmentDeviceObjectOperationProgressControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.savingAssignmentDeviceObjectOperationProgressControl.Location = new System.Drawing.Point(0, 0);
            this.savingAssignmentDeviceObjectOperationProgressControl.Name = "savingAssignmentDeviceObjectOperationProgressControl";
            this.savingAssignmentDeviceObjectOperationProgressControl.Size = new System.Drawing.Size(562, 452);
            this.savingAssignmentDeviceObjectOperationProgressControl.TabIndex = 2;
            // 
            // wizardPageLiteUnassignedObjectsPreview
            // 
            this.controlIdExtender.SetControlId(this.wizardPageLiteUnassignedObjectsPreview, null);
            this.wizardPageLiteUnassignedObjectsPreview.Controls.Add(this.layoutControl5);
            this.wizardPageLiteUnassignedObjectsPreview.Name = "wizardPageLiteUnassignedObjectsPreview";
            this.wizardPageLiteUnassignedObjectsPreview.Size = new System.Drawing.Size(562, 452);
            this.wizardPageLiteUnassignedObjectsPreview.Tag = "7";
            // 
            // layoutControl5
            // 
            this.controlIdExtender.SetControlId(this.layoutControl5, null);
            this.layoutControl5.Controls.Add(this.layoutControl6);
            this.layoutControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl5.Location = new System.Drawing.Point(0, 0);
            this.layoutControl5.Name = "layoutControl5";
            this.layoutControl5.Root = this.layoutControlGroup5;
            this.layoutControl5.Size = new System.Drawing.Size(562, 452);
            this.layoutControl5.TabIndex = 2;
            this.layoutControl5.Text = "layoutControl5";
            // 
            // layoutControl6
            // 
            this.controlIdExtender.SetControlId(this.layoutControl6, null);
            this.layoutControl6.Controls.Add(this.gridControlLiteUnassignedObjects);
            this.layoutControl6.Location = new System.Drawing.Point(2, 2);
            this.layoutControl6.Name = "layoutControl6";
            this.layoutControl6.Root = this.Root;
            this.layoutControl6.Size = new System.Drawing.Size(558, 448);
            this.layoutControl6.TabIndex = 4;
            this.layoutControl6.Text = "layoutControl6";
            // 
            // gridControlLiteUnassignedObjects
            // 
            this.controlIdExtender.SetControlId(this.gridControlLiteUnassignedObjects, null);
            this.gridControlLiteUnassignedObjects.Location = new System.Drawing.Point(2, 2);
            this.gridControlLiteUnassignedObjects.MainView = this.gridViewLiteUnassignedObjects;
            this.gridControlLiteUnassignedObjects.Name = "gridControlLiteUnassignedObjects";
            this.gridControlLiteUnassignedObjects.Size = new System.Drawing.Size(554, 444);
            this.gridControlLiteUnassignedObjects.TabIndex = 0;
            this.gridControlLiteUnassignedObjects.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewLiteUnassignedObjects});
            // 
            // gridViewLiteUnassignedObjects
            // 
            this.gridViewLiteUnassignedObjects.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.columnLiteProblem});
            this.gridViewLiteUnassignedObjects.GridControl = this.gridControlLiteUnassignedObjects;
            this.gridViewLiteUnassignedObjects.Name = "gridViewLiteUnassignedObjects";
            this.gridViewLiteUnassignedObjects.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewLiteUnassignedObjects.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewLiteUnassignedObjects.OptionsBehavior.Editable = false;
            this.gridViewLiteUnassignedObjects.OptionsMenu.EnableColumnMenu = false;
            this.gridViewLiteUnassignedObjects.OptionsMenu.EnableFooterMenu = false;
            this.gridViewLiteUnassignedObjects.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewLiteUnassignedObjects.OptionsView.ShowGroupPanel = false;
            // 
            // columnLiteProblem
            // 
            this.columnLiteProblem.Caption = "Problem";
            this.columnLiteProblem.FieldName = "StringValue";
            this.columnLiteProblem.Name = "columnLiteProblem";
            this.columnLiteProblem.OptionsColumn.AllowEdit = false;
            this.columnLiteProblem.OptionsColumn.AllowFocus = false;
            this.columnLiteProblem.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.columnLiteProblem.Visible = true;
            this.columnLiteProblem.VisibleIndex = 0;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(558, 448);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.gridControlLiteUnassignedObjects;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(558, 448);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5});
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup5.Size = new System.Drawing.Size(562, 452);
            this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.layoutControl6;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(562, 452);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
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
            this.layoutControlGroup1.Size = new System.Drawing.Size(820, 580);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.wizardControl;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(820, 580);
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
            // groupNetworkSelectingControls
            // 
            this.groupNetworkSelectingControls.GroupBordersVisible = false;
            this.groupNetworkSelectingControls.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.itemNetworkName,
            this.itemNetworkTimeZone,
            this.itemCommunicationServer,
            this.itemNetworkAutomaticallyChangeSeasonalTime,
            this.itemNetworkCultureName,
            this.itemNetworkDescription,
            this.itemUseExistingNetwork,
            this.itemNetworks});
            this.groupNetworkSelectingControls.Location = new System.Drawing.Point(0, 0);
            this.groupNetworkSelectingControls.Name = "groupNetworkSelectingControls";
            this.groupNetworkSelectingControls.Size = new System.Drawing.Size(562, 268);
            // 
            // AccessControllerCreateWizardView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Caption = "Unexpected Exception";
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl1);
            this.Name = "AccessControllerCreateWizardView";
            this.ParentHeight = 600;
            this.ParentWidth = 820;
            this.Size = new System.Drawing.Size(820, 600);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl)).EndInit();
            this.wizardControl.ResumeLayout(false);
            this.wizardPageCreateController.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRetypeKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupCommunicationKey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemKey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRetypeKey)).EndInit();
            this.wizardPageInitializeController.ResumeLayout(false);
            this.wizardPageNetworkSelect.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lueNetworks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNetworkDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSelectNetwork.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNetworkName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCreateNetwork.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTimeZones.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAutomaticallyChangeSeasonalTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCultures.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCommunicationServer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemNetworkName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemUseExistingNetwork)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemNetworkDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemNetworks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemNetworkTimeZone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemNetworkAutomaticallyChangeSeasonalTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemNetworkCultureName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCommunicationServer)).EndInit();
            this.wizardPageStoringData.ResumeLayout(false);
            this.wizardPageCopyController.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lueControllers.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemlueController)).EndInit();
            this.wizardPageAssignPhisycalToLogicalObjects.ResumeLayout(false);
            this.wizardPageSavingObjectAssignmentData.ResumeLayout(false);
            this.wizardPageLiteUnassignedObjectsPreview.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).EndInit();
            this.layoutControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).EndInit();
            this.layoutControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLiteUnassignedObjects)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLiteUnassignedObjects)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupNetworkSelectingControls)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DrataraWizardControl wizardControl;
        private DevExpress.XtraWizard.WizardPage wizardPageCreateController;
        private DevExpress.XtraWizard.CompletionWizardPage wizardPageComplete;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraWizard.WizardPage wizardPageInitializeController;
        private DevExpress.XtraWizard.WizardPage wizardPageNetworkSelect;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private DevExpress.XtraWizard.WizardPage wizardPageStoringData;
        private Dratara.Racs.Presentation.WindowsForms.Common.Views.OperationProgressCommonControl storingDataOperationProgressCommonControl;
        private AccessControllerAddView accessControllerAddView;
        private Dratara.Racs.Presentation.WindowsForms.Common.Views.AccessControllerInitializationView accessControllerInitializationView;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.LookUpEdit lueNetworks;
        private DevExpress.XtraEditors.MemoEdit txtNetworkDescription;
        private DevExpress.XtraEditors.CheckEdit checkSelectNetwork;
        private DevExpress.XtraEditors.TextEdit txtNetworkName;
        private DevExpress.XtraEditors.CheckEdit checkCreateNetwork;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem itemNetworkName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem itemUseExistingNetwork;
        private DevExpress.XtraLayout.LayoutControlItem itemNetworkDescription;
        private DevExpress.XtraLayout.LayoutControlItem itemNetworks;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraEditors.TextEdit txtKey;
        private DevExpress.XtraEditors.TextEdit txtRetypeKey;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlGroup groupCommunicationKey;
        private DevExpress.XtraLayout.LayoutControlItem itemKey;
        private DevExpress.XtraLayout.LayoutControlItem itemRetypeKey;
        private DevExpress.XtraWizard.WizardPage wizardPageCopyController;
        private DevExpress.XtraEditors.LookUpEdit lueControllers;
        private DevExpress.XtraWizard.WizardPage wizardPageAssignPhisycalToLogicalObjects;
        private Dratara.Racs.Presentation.WindowsForms.Common.Views.OperationProgressCommonControl copyingControllerOperationProgressCommonControl;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem itemlueController;
        private DeviceObjectToLogicalObjectAssignControl deviceObjectToLogicalObjectAssignControl;
        private DevExpress.XtraWizard.WizardPage wizardPageSavingObjectAssignmentData;
        private Dratara.Racs.Presentation.WindowsForms.Common.Views.OperationProgressCommonControl
            savingAssignmentDeviceObjectOperationProgressControl;
        private DevExpress.XtraWizard.WizardPage wizardPageLiteUnassignedObjectsPreview;
        private DevExpress.XtraGrid.GridControl gridControlLiteUnassignedObjects;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewLiteUnassignedObjects;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraLayout.LayoutControl layoutControl6;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraGrid.Columns.GridColumn columnLiteProblem;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbTimeZones;
        private DevExpress.XtraLayout.LayoutControlItem itemNetworkTimeZone;
        private DevExpress.XtraEditors.CheckEdit checkAutomaticallyChangeSeasonalTime;
        private DevExpress.XtraLayout.LayoutControlItem itemNetworkAutomaticallyChangeSeasonalTime;
        private DevExpress.XtraEditors.LookUpEdit lueCultures;
        private DevExpress.XtraLayout.LayoutControlItem itemNetworkCultureName;
        private DevExpress.XtraLayout.LayoutControlItem itemCommunicationServer;
        private DevExpress.XtraEditors.LookUpEdit lueCommunicationServer;
        private DevExpress.XtraLayout.LayoutControlGroup groupNetworkSelectingControls;
    }
}
