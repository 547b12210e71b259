namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    partial class AccessDoorMasterDetailsView
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private AccessDoorDetailsView accessDoorDetailControl;
        private AccessDoorListView accessDoorListControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup;
        private DevExpress.XtraLayout.LayoutControlGroup tabDetails;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlGroup tabInputs;
        private DevExpress.XtraLayout.LayoutControlGroup tabOutputs;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private AccessDoorInputListView accessDoorInputListView;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private AccessDoorOutputListView accessDoorOutputListView;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private AccessDoorFunctionKeyListView accessDoorFunctionKeyListView;
        private DevExpress.XtraLayout.LayoutControlGroup tabFunctionKeys;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlGroup tabControlCommands;
        private AccessDoorControlCommandListView accessDoorControlCommandListView;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessDoorMasterDetailsView));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroup = new DevExpress.XtraLayout.TabbedControlGroup();
            this.tabDetails = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabInputs = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabOutputs = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabFunctionKeys = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabControlCommands = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.accessDoorControlCommandListView = new AccessDoorControlCommandListView();
            this.accessDoorFunctionKeyListView = new AccessDoorFunctionKeyListView();
            this.accessDoorOutputListView = new AccessDoorOutputListView();
            this.accessDoorInputListView = new AccessDoorInputListView();
            this.accessDoorDetailControl = new AccessDoorDetailsView();
            this.accessDoorListControl = new AccessDoorListView();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabInputs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabOutputs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabFunctionKeys)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlCommands)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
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
            this.lblError.Size = new System.Drawing.Size(1280, 20);
            // 
            // layoutControl1
            // 
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.accessDoorControlCommandListView);
            this.layoutControl1.Controls.Add(this.accessDoorFunctionKeyListView);
            this.layoutControl1.Controls.Add(this.accessDoorOutputListView);
            this.layoutControl1.Controls.Add(this.accessDoorInputListView);
            this.layoutControl1.Controls.Add(this.accessDoorDetailControl);
            this.layoutControl1.Controls.Add(this.accessDoorListControl);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 20);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1033, 392, 250, 350);
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1280, 700);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2,
            this.layoutControlGroup3,
            this.splitterItem1});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1280, 700);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "AccessDoor Details";
            this.layoutControlGroup2.ExpandButtonMode = DevExpress.Utils.Controls.ExpandButtonMode.Inverted;
            this.layoutControlGroup2.ExpandButtonVisible = true;
            this.layoutControlGroup2.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroup});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 301);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(1276, 395);
            this.layoutControlGroup2.Text = "AccessDoor Details";
            // 
            // tabbedControlGroup
            // 
            this.tabbedControlGroup.CustomizationFormText = "tabbedControlGroup1";
            this.tabbedControlGroup.Location = new System.Drawing.Point(0, 0);
            this.tabbedControlGroup.Name = "tabbedControlGroup";
            this.tabbedControlGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.tabbedControlGroup.SelectedTabPage = this.tabDetails;
            this.tabbedControlGroup.Size = new System.Drawing.Size(1270, 368);
            this.tabbedControlGroup.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabDetails,
            this.tabInputs,
            this.tabOutputs,
            this.tabFunctionKeys,
            this.tabControlCommands});
            this.tabbedControlGroup.SelectedPageChanged += new DevExpress.XtraLayout.LayoutTabPageChangedEventHandler(this.TabbedControlGroupSelectedPageChanged);
            // 
            // tabDetails
            // 
            this.tabDetails.CustomizationFormText = "Details";
            this.tabDetails.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.tabDetails.Location = new System.Drawing.Point(0, 0);
            this.tabDetails.Name = "tabDetails";
            this.tabDetails.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.tabDetails.Size = new System.Drawing.Size(1264, 339);
            this.tabDetails.Text = "Details";
            // 
            // tabInputs
            // 
            this.tabInputs.CustomizationFormText = "Inputs";
            this.tabInputs.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5});
            this.tabInputs.Location = new System.Drawing.Point(0, 0);
            this.tabInputs.Name = "tabInputs";
            this.tabInputs.Size = new System.Drawing.Size(1264, 339);
            this.tabInputs.Text = "Inputs";
            // 
            // tabOutputs
            // 
            this.tabOutputs.CustomizationFormText = "Outputs";
            this.tabOutputs.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3});
            this.tabOutputs.Location = new System.Drawing.Point(0, 0);
            this.tabOutputs.Name = "tabOutputs";
            this.tabOutputs.Size = new System.Drawing.Size(1264, 339);
            this.tabOutputs.Text = "Outputs";
            // 
            // tabFunctionKeys
            // 
            this.tabFunctionKeys.CustomizationFormText = "Function Key";
            this.tabFunctionKeys.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4});
            this.tabFunctionKeys.Location = new System.Drawing.Point(0, 0);
            this.tabFunctionKeys.Name = "tabFunctionKeys";
            this.tabFunctionKeys.Size = new System.Drawing.Size(1264, 339);
            this.tabFunctionKeys.Text = "Function Key";
            // 
            // tabControlCommands
            // 
            this.tabControlCommands.CustomizationFormText = "tabControlCommands";
            this.tabControlCommands.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6});
            this.tabControlCommands.Location = new System.Drawing.Point(0, 0);
            this.tabControlCommands.Name = "tabControlCommands";
            this.tabControlCommands.Size = new System.Drawing.Size(1264, 339);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "AccessDoor List";
            this.layoutControlGroup3.ExpandButtonVisible = true;
            this.layoutControlGroup3.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup3.Size = new System.Drawing.Size(1276, 291);
            this.layoutControlGroup3.Text = "AccessDoor List";
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.CustomizationFormText = "splitterItem1";
            this.splitterItem1.Location = new System.Drawing.Point(0, 291);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(1276, 10);
            // 
            // accessDoorControlCommandListView
            // 
            this.accessDoorControlCommandListView.AddButtonCaption = "Add";
            this.accessDoorControlCommandListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessDoorControlCommandListView.Caption = null;
            this.controlIdExtender.SetControlId(this.accessDoorControlCommandListView, null);
            this.accessDoorControlCommandListView.CustomizeColumnsText = null;
            this.accessDoorControlCommandListView.DeleteButtonCaption = "Delete";
            this.accessDoorControlCommandListView.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessDoorControlCommandListView.EditButtonCaption = "Edit";
            this.accessDoorControlCommandListView.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessDoorControlCommandListView.EventsHandler = null;
            this.accessDoorControlCommandListView.GridColumnAuthenticationRequiredCaption = null;
            this.accessDoorControlCommandListView.GridColumnCheckAuthorizationForAccessPointCaption = null;
            this.accessDoorControlCommandListView.GridColumnCheckAuthorizationForFunctionParameterCaption = null;
            this.accessDoorControlCommandListView.GridColumnCheckAuthorizationForObjectCaption = null;
            this.accessDoorControlCommandListView.GridColumnControlCommandCaption = null;
            this.accessDoorControlCommandListView.GridColumnControlCommandRepositoryItemNameCaption = null;
            this.accessDoorControlCommandListView.GridColumnDescriptionCaption = null;
            this.accessDoorControlCommandListView.GridColumnFunctionCaption = null;
            this.accessDoorControlCommandListView.GridColumnFunctionRepositoryItemNameCaption = null;
            this.accessDoorControlCommandListView.GridColumnFunctionRepositoryItemNameCode = null;
            this.accessDoorControlCommandListView.GridColumnLogicFunctionCaption = null;
            this.accessDoorControlCommandListView.GridColumnNameCaption = null;
            this.accessDoorControlCommandListView.GridColumnParameterTypeCaption = null;
            this.accessDoorControlCommandListView.GridColumnParameterValueCaption = null;
            this.accessDoorControlCommandListView.GridColumnRaiseEventsCaption = null;
            this.accessDoorControlCommandListView.HelpButtonCaption = "Help";
            this.accessDoorControlCommandListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessDoorControlCommandListView.Identifier = null;
            this.accessDoorControlCommandListView.Image = null;
            this.accessDoorControlCommandListView.Location = new System.Drawing.Point(10, 355);
            this.accessDoorControlCommandListView.Name = "accessDoorControlCommandListView";
            this.accessDoorControlCommandListView.ObjectCode = ((short)(0));
            this.accessDoorControlCommandListView.Padding = new System.Windows.Forms.Padding(2);
            this.accessDoorControlCommandListView.RefreshButtonCaption = "Refresh";
            this.accessDoorControlCommandListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessDoorControlCommandListView.ReportButtonCaption = "Report";
            this.accessDoorControlCommandListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessDoorControlCommandListView.SearchText = null;
            this.accessDoorControlCommandListView.SelecedObjectName = null;
            this.accessDoorControlCommandListView.SelectAllButtonCaption = "Delete All";
            this.accessDoorControlCommandListView.SelectAllButtonEnabled = true;
            this.accessDoorControlCommandListView.SelectAllButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessDoorControlCommandListView.SelectedObjectChildViewType = null;
            this.accessDoorControlCommandListView.SelectedObjectId = 0;
            this.accessDoorControlCommandListView.Size = new System.Drawing.Size(1260, 335);
            this.accessDoorControlCommandListView.SvgImage = null;
            this.accessDoorControlCommandListView.TabIndex = 11;
            this.accessDoorControlCommandListView.ToolTipObjectDeletedText = null;
            this.accessDoorControlCommandListView.ToolTipSynchronizationErrorText = null;
            this.accessDoorControlCommandListView.ToolTipSynchronizationNotExecutedText = null;
            this.accessDoorControlCommandListView.ToolTipSynchronizationSuccessText = null;
            // 
            // accessDoorFunctionKeyListView
            // 
            this.accessDoorFunctionKeyListView.AddButtonCaption = "Add";
            this.accessDoorFunctionKeyListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessDoorFunctionKeyListView.Caption = null;
            this.controlIdExtender.SetControlId(this.accessDoorFunctionKeyListView, null);
            this.accessDoorFunctionKeyListView.CustomizeColumnsText = null;
            this.accessDoorFunctionKeyListView.DeleteButtonCaption = "Delete";
            this.accessDoorFunctionKeyListView.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessDoorFunctionKeyListView.EditButtonCaption = "Edit";
            this.accessDoorFunctionKeyListView.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessDoorFunctionKeyListView.EventsHandler = null;
            this.accessDoorFunctionKeyListView.GridColumnAuthenticationRequiredCaption = null;
            this.accessDoorFunctionKeyListView.GridColumnCheckAuthorizationForAccessPointCaption = null;
            this.accessDoorFunctionKeyListView.GridColumnCheckAuthorizationForFunctionParameterCaption = null;
            this.accessDoorFunctionKeyListView.GridColumnCheckAuthorizationForObjectCaption = null;
            this.accessDoorFunctionKeyListView.GridColumnDescriptionCaption = null;
            this.accessDoorFunctionKeyListView.GridColumnFunctionCaption = null;
            this.accessDoorFunctionKeyListView.GridColumnFunctionKeyCaption = null;
            this.accessDoorFunctionKeyListView.GridColumnFunctionKeyNumberCaption = null;
            this.accessDoorFunctionKeyListView.GridColumnFunctionKeyRepositoryItemNameCaption = null;
            this.accessDoorFunctionKeyListView.GridColumnFunctionRepositoryItemNameCaption = null;
            this.accessDoorFunctionKeyListView.GridColumnFunctionRepositoryItemNameCode = null;
            this.accessDoorFunctionKeyListView.GridColumnLogicFunctionCaption = null;
            this.accessDoorFunctionKeyListView.GridColumnNameCaption = null;
            this.accessDoorFunctionKeyListView.GridColumnParameterTypeCaption = null;
            this.accessDoorFunctionKeyListView.GridColumnParameterValueCaption = null;
            this.accessDoorFunctionKeyListView.GridColumnRaiseEventsCaption = null;
            this.accessDoorFunctionKeyListView.HelpButtonCaption = "Help";
            this.accessDoorFunctionKeyListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessDoorFunctionKeyListView.Identifier = null;
            this.accessDoorFunctionKeyListView.Image = null;
            this.accessDoorFunctionKeyListView.Location = new System.Drawing.Point(10, 355);
            this.accessDoorFunctionKeyListView.Name = "accessDoorFunctionKeyListView";
            this.accessDoorFunctionKeyListView.ObjectCode = ((short)(0));
            this.accessDoorFunctionKeyListView.Padding = new System.Windows.Forms.Padding(2);
            this.accessDoorFunctionKeyListView.RefreshButtonCaption = "Refresh";
            this.accessDoorFunctionKeyListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessDoorFunctionKeyListView.ReportButtonCaption = "Report";
            this.accessDoorFunctionKeyListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessDoorFunctionKeyListView.SearchText = null;
            this.accessDoorFunctionKeyListView.SelecedObjectName = null;
            this.accessDoorFunctionKeyListView.SelectAllButtonCaption = "Delete All";
            this.accessDoorFunctionKeyListView.SelectAllButtonEnabled = true;
            this.accessDoorFunctionKeyListView.SelectAllButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessDoorFunctionKeyListView.SelectedObjectChildViewType = null;
            this.accessDoorFunctionKeyListView.SelectedObjectId = 0;
            this.accessDoorFunctionKeyListView.Size = new System.Drawing.Size(1260, 335);
            this.accessDoorFunctionKeyListView.SvgImage = null;
            this.accessDoorFunctionKeyListView.TabIndex = 10;
            this.accessDoorFunctionKeyListView.ToolTipObjectDeletedText = null;
            this.accessDoorFunctionKeyListView.ToolTipSynchronizationErrorText = null;
            this.accessDoorFunctionKeyListView.ToolTipSynchronizationNotExecutedText = null;
            this.accessDoorFunctionKeyListView.ToolTipSynchronizationSuccessText = null;
            // 
            // accessDoorOutputListView
            // 
            this.accessDoorOutputListView.AddButtonCaption = "Add";
            this.accessDoorOutputListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessDoorOutputListView.Caption = null;
            this.controlIdExtender.SetControlId(this.accessDoorOutputListView, null);
            this.accessDoorOutputListView.CustomizeColumnsText = null;
            this.accessDoorOutputListView.DeleteButtonCaption = "Delete";
            this.accessDoorOutputListView.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessDoorOutputListView.EditButtonCaption = "Edit";
            this.accessDoorOutputListView.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessDoorOutputListView.EventsHandler = null;
            this.accessDoorOutputListView.GridColumnDescriptionCaption = null;
            this.accessDoorOutputListView.GridColumnFunctionCaption = null;
            this.accessDoorOutputListView.GridColumnFunctionRepositoryItemNameCaption = null;
            this.accessDoorOutputListView.GridColumnFunctionRepositoryItemNameCode = null;
            this.accessDoorOutputListView.GridColumnNameCaption = null;
            this.accessDoorOutputListView.GridColumnNumberOfCyclesCaption = null;
            this.accessDoorOutputListView.GridColumnOutputCaption = null;
            this.accessDoorOutputListView.GridColumnOutputRepositoryItemNameCaption = null;
            this.accessDoorOutputListView.GridColumnOutputTimerCaption = null;
            this.accessDoorOutputListView.GridColumnOutputTimerTimeUnitCaption = null;
            this.accessDoorOutputListView.GridColumnParameterTypeCaption = null;
            this.accessDoorOutputListView.GridColumnParameterValueCaption = null;
            this.accessDoorOutputListView.GridColumnPatternCaption = null;
            this.accessDoorOutputListView.GridColumnPriorityCaption = null;
            this.accessDoorOutputListView.GridColumnSwitchingFrequencyCaption = null;
            this.accessDoorOutputListView.GridColumnTriggeringModeCaption = null;
            this.accessDoorOutputListView.HelpButtonCaption = "Help";
            this.accessDoorOutputListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessDoorOutputListView.Identifier = null;
            this.accessDoorOutputListView.Image = null;
            this.accessDoorOutputListView.Location = new System.Drawing.Point(10, 355);
            this.accessDoorOutputListView.Name = "accessDoorOutputListView";
            this.accessDoorOutputListView.ObjectCode = ((short)(0));
            this.accessDoorOutputListView.Padding = new System.Windows.Forms.Padding(2);
            this.accessDoorOutputListView.RefreshButtonCaption = "Refresh";
            this.accessDoorOutputListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessDoorOutputListView.ReportButtonCaption = "Report";
            this.accessDoorOutputListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessDoorOutputListView.SearchText = null;
            this.accessDoorOutputListView.SelecedObjectName = null;
            this.accessDoorOutputListView.SelectAllButtonCaption = "Delete All";
            this.accessDoorOutputListView.SelectAllButtonEnabled = true;
            this.accessDoorOutputListView.SelectAllButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessDoorOutputListView.SelectedObjectChildViewType = null;
            this.accessDoorOutputListView.SelectedObjectId = 0;
            this.accessDoorOutputListView.Size = new System.Drawing.Size(1260, 335);
            this.accessDoorOutputListView.SvgImage = null;
            this.accessDoorOutputListView.TabIndex = 9;
            this.accessDoorOutputListView.ToolTipObjectDeletedText = null;
            this.accessDoorOutputListView.ToolTipSynchronizationErrorText = null;
            this.accessDoorOutputListView.ToolTipSynchronizationNotExecutedText = null;
            this.accessDoorOutputListView.ToolTipSynchronizationSuccessText = null;
            // 
            // accessDoorInputListView
            // 
            this.accessDoorInputListView.AddButtonCaption = "Add";
            this.accessDoorInputListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessDoorInputListView.Caption = null;
            this.controlIdExtender.SetControlId(this.accessDoorInputListView, null);
            this.accessDoorInputListView.CustomizeColumnsText = null;
            this.accessDoorInputListView.DeleteButtonCaption = "Delete";
            this.accessDoorInputListView.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessDoorInputListView.EditButtonCaption = "Edit";
            this.accessDoorInputListView.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessDoorInputListView.EventsHandler = null;
            this.accessDoorInputListView.GridColumnAuthenticationRequiredCaption = null;
            this.accessDoorInputListView.GridColumnCheckAuthorizationForAccessPointCaption = null;
            this.accessDoorInputListView.GridColumnCheckAuthorizationForFunctionParameterCaption = null;
            this.accessDoorInputListView.GridColumnCheckAuthorizationForObjectCaption = null;
            this.accessDoorInputListView.GridColumnDescriptionCaption = null;
            this.accessDoorInputListView.GridColumnFunctionCaption = null;
            this.accessDoorInputListView.GridColumnFunctionRepositoryItemNameCaption = null;
            this.accessDoorInputListView.GridColumnFunctionRepositoryItemNameCode = null;
            this.accessDoorInputListView.GridColumnInputCaption = null;
            this.accessDoorInputListView.GridColumnInputRepositoryItemNameCaption = null;
            this.accessDoorInputListView.GridColumnLogicFunctionCaption = null;
            this.accessDoorInputListView.GridColumnNameCaption = null;
            this.accessDoorInputListView.GridColumnParameterTypeCaption = null;
            this.accessDoorInputListView.GridColumnParameterValueCaption = null;
            this.accessDoorInputListView.GridColumnRaiseEventsCaption = null;
            this.accessDoorInputListView.HelpButtonCaption = "Help";
            this.accessDoorInputListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessDoorInputListView.Identifier = null;
            this.accessDoorInputListView.Image = null;
            this.accessDoorInputListView.Location = new System.Drawing.Point(10, 355);
            this.accessDoorInputListView.Name = "accessDoorInputListView";
            this.accessDoorInputListView.ObjectCode = ((short)(0));
            this.accessDoorInputListView.Padding = new System.Windows.Forms.Padding(2);
            this.accessDoorInputListView.RefreshButtonCaption = "Refresh";
            this.accessDoorInputListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessDoorInputListView.ReportButtonCaption = "Report";
            this.accessDoorInputListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessDoorInputListView.SearchText = null;
            this.accessDoorInputListView.SelecedObjectName = null;
            this.accessDoorInputListView.SelectAllButtonCaption = "Delete All";
            this.accessDoorInputListView.SelectAllButtonEnabled = true;
            this.accessDoorInputListView.SelectAllButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessDoorInputListView.SelectedObjectChildViewType = null;
            this.accessDoorInputListView.SelectedObjectId = 0;
            this.accessDoorInputListView.Size = new System.Drawing.Size(1260, 335);
            this.accessDoorInputListView.SvgImage = null;
            this.accessDoorInputListView.TabIndex = 8;
            this.accessDoorInputListView.ToolTipObjectDeletedText = null;
            this.accessDoorInputListView.ToolTipSynchronizationErrorText = null;
            this.accessDoorInputListView.ToolTipSynchronizationNotExecutedText = null;
            this.accessDoorInputListView.ToolTipSynchronizationSuccessText = null;
            // 
            // accessDoorDetailControl
            // 
            this.accessDoorDetailControl.Caption = null;
            this.accessDoorDetailControl.ComboBoxKeypadShortcutNoneText = null;
            this.controlIdExtender.SetControlId(this.accessDoorDetailControl, null);
            this.accessDoorDetailControl.DeleteButtonCaption = "Delete";
            this.accessDoorDetailControl.DeleteButtonGlyph = null;
            this.accessDoorDetailControl.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessDoorDetailControl.EditButtonCaption = "Edit";
            this.accessDoorDetailControl.EditButtonGlyph = null;
            this.accessDoorDetailControl.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessDoorDetailControl.EventsHandler = null;
            this.accessDoorDetailControl.HelpButtonCaption = "Report";
            this.accessDoorDetailControl.HelpButtonGlyph = null;
            this.accessDoorDetailControl.Identifier = null;
            this.accessDoorDetailControl.Image = null;
            this.accessDoorDetailControl.Location = new System.Drawing.Point(10, 355);
            this.accessDoorDetailControl.Margin = new System.Windows.Forms.Padding(0);
            this.accessDoorDetailControl.Name = "accessDoorDetailControl";
            this.accessDoorDetailControl.PrintButtonCaption = "Report";
            this.accessDoorDetailControl.PrintButtonGlyph = null;
            this.accessDoorDetailControl.PrintButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessDoorDetailControl.RefreshButtonCaption = "Refresh";
            this.accessDoorDetailControl.RefreshButtonGlyph = null;
            this.accessDoorDetailControl.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessDoorDetailControl.Size = new System.Drawing.Size(1260, 335);
            this.accessDoorDetailControl.SvgImage = null;
            this.accessDoorDetailControl.TabIndex = 5;
            // 
            // accessDoorListControl
            // 
            this.accessDoorListControl.AddButtonCaption = "Add";
            this.accessDoorListControl.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessDoorListControl.Caption = null;
            this.controlIdExtender.SetControlId(this.accessDoorListControl, null);
            this.accessDoorListControl.CustomizeColumnsText = null;
            this.accessDoorListControl.DeleteButtonCaption = "Delete";
            this.accessDoorListControl.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessDoorListControl.EditButtonCaption = "Edit";
            this.accessDoorListControl.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessDoorListControl.EventsHandler = null;
            this.accessDoorListControl.GridColumnAccessControllerCaption = null;
            this.accessDoorListControl.GridColumnDescriptionCaption = null;
            this.accessDoorListControl.GridColumnDoorAutoRelockCaption = null;
            this.accessDoorListControl.GridColumnDoorExtendedPulseTimeCaption = null;
            this.accessDoorListControl.GridColumnDoorOpenTooLongTimeCaption = null;
            this.accessDoorListControl.GridColumnDoorPulseTimeCaption = null;
            this.accessDoorListControl.GridColumnDoorUnlockDelayTimeCaption = null;
            this.accessDoorListControl.GridColumnElevatorSideCaption = null;
            this.accessDoorListControl.GridColumnEntryPointCaption = null;
            this.accessDoorListControl.GridColumnExitPointCaption = null;
            this.accessDoorListControl.GridColumnFloorCaption = null;
            this.accessDoorListControl.GridColumnKeypadShortcutCaption = null;
            this.accessDoorListControl.GridColumnLcdMessageCaption = null;
            this.accessDoorListControl.GridColumnNameCaption = null;
            this.accessDoorListControl.GridColumnScheduleCaption = null;
            this.accessDoorListControl.HelpButtonCaption = "Help";
            this.accessDoorListControl.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessDoorListControl.Identifier = null;
            this.accessDoorListControl.Image = null;
            this.accessDoorListControl.Location = new System.Drawing.Point(7, 28);
            this.accessDoorListControl.Name = "accessDoorListControl";
            this.accessDoorListControl.ObjectCode = ((short)(0));
            this.accessDoorListControl.Padding = new System.Windows.Forms.Padding(2);
            this.accessDoorListControl.RefreshButtonCaption = "Refresh";
            this.accessDoorListControl.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessDoorListControl.ReportButtonCaption = "Report";
            this.accessDoorListControl.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessDoorListControl.SearchText = null;
            this.accessDoorListControl.SelecedObjectName = null;
            this.accessDoorListControl.SelectAllButtonCaption = "Delete All";
            this.accessDoorListControl.SelectAllButtonEnabled = true;
            this.accessDoorListControl.SelectAllButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessDoorListControl.SelectedObjectChildViewType = null;
            this.accessDoorListControl.SelectedObjectId = 0;
            this.accessDoorListControl.Size = new System.Drawing.Size(1266, 260);
            this.accessDoorListControl.SvgImage = null;
            this.accessDoorListControl.TabIndex = 4;
            this.accessDoorListControl.ToolTipObjectDeletedText = null;
            this.accessDoorListControl.ToolTipSynchronizationErrorText = null;
            this.accessDoorListControl.ToolTipSynchronizationNotExecutedText = null;
            this.accessDoorListControl.ToolTipSynchronizationSuccessText = null;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.accessDoorDetailControl;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(1, 1);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1264, 339);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.accessDoorInputListView;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(1264, 339);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.accessDoorOutputListView;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(1264, 339);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.accessDoorFunctionKeyListView;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(1264, 339);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.accessDoorControlCommandListView;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(1264, 339);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.accessDoorListControl;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1270, 264);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // AccessDoorMasterDetailsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl1);
            this.Name = "AccessDoorMasterDetailsView";
            this.Size = new System.Drawing.Size(1280, 720);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabInputs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabOutputs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabFunctionKeys)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlCommands)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
