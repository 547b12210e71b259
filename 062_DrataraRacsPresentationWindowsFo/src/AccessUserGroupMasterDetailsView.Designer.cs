namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    partial class AccessUserGroupMasterDetailsView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessUserGroupMasterDetailsView));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroup = new DevExpress.XtraLayout.TabbedControlGroup();
            this.tabOrganizations = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabDetails = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabRights = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabKoneRights = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabPortProfiles = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabPersons = new DevExpress.XtraLayout.LayoutControlGroup();
            this.TabVisitors = new DevExpress.XtraLayout.LayoutControlGroup();
            this.TabAssets = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabChildGroups = new DevExpress.XtraLayout.LayoutControlGroup();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.accessUserGroupOrganizationAssignedListView = new Dratara.Racs.Presentation.WindowsForms.Common.Views.CommonOrganizationAssignedListView();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.accessUserGroupChildGroupsAssignedListView = new AccessUserGroupChildGroupsAssignedListView();
            this.accessUserGroupPortProfileAssignedListView = new AccessUserGroupPortProfileAssignedListView();
            this.accessUserGroupList = new AccessUserGroupListView();
            this.accessUserGroupDetailControl = new AccessUserGroupDetailsView();
            this.accessUserGroupAccessRightsAssignedListView = new AccessUserGroupAccessRightsAssignedListView();
            this.accessUserGroupAccessUserPersonAssignedListView = new AccessUserGroupAccessUserPersonAssignedListView();
            this.accessUserGroupAccessUserVisitorsAssignedListView = new AccessUserGroupAccessUserVisitorAssignedListView();
            this.accessUserGroupAccessUserAssetAssignedListView = new AccessUserGroupAccessUserAssetAssignedListView();
            this.accessUserGroupKoneRightsAssignedListView = new AccessUserGroupKoneRightsAssignedListView();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabOrganizations)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabRights)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabKoneRights)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPortProfiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPersons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabVisitors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabAssets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabChildGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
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
            this.layoutControl1.Controls.Add(this.accessUserGroupOrganizationAssignedListView);
            this.layoutControl1.Controls.Add(this.accessUserGroupChildGroupsAssignedListView);
            this.layoutControl1.Controls.Add(this.accessUserGroupPortProfileAssignedListView);
            this.layoutControl1.Controls.Add(this.accessUserGroupList);
            this.layoutControl1.Controls.Add(this.accessUserGroupDetailControl);
            this.layoutControl1.Controls.Add(this.accessUserGroupAccessRightsAssignedListView);
            this.layoutControl1.Controls.Add(this.accessUserGroupAccessUserPersonAssignedListView);
            this.layoutControl1.Controls.Add(this.accessUserGroupAccessUserVisitorsAssignedListView);
            this.layoutControl1.Controls.Add(this.accessUserGroupAccessUserAssetAssignedListView);
            this.layoutControl1.Controls.Add(this.accessUserGroupKoneRightsAssignedListView);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 20);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(635, 573, 649, 459);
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
            this.layoutControlGroup2.CustomizationFormText = "AccessUserGroup List";
            this.layoutControlGroup2.ExpandButtonVisible = true;
            this.layoutControlGroup2.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(1276, 333);
            this.layoutControlGroup2.Text = "AccessUserGroup List";
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "AccessUserGroup Details";
            this.layoutControlGroup3.ExpandButtonMode = DevExpress.Utils.Controls.ExpandButtonMode.Inverted;
            this.layoutControlGroup3.ExpandButtonVisible = true;
            this.layoutControlGroup3.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroup});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 343);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup3.Size = new System.Drawing.Size(1276, 353);
            this.layoutControlGroup3.Text = "AccessUserGroup Details";
            // 
            // tabbedControlGroup
            // 
            this.tabbedControlGroup.CustomizationFormText = "tabbedControlGroup1";
            this.tabbedControlGroup.Location = new System.Drawing.Point(0, 0);
            this.tabbedControlGroup.Name = "tabbedControlGroup";
            this.tabbedControlGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.tabbedControlGroup.SelectedTabPage = this.tabDetails;
            this.tabbedControlGroup.Size = new System.Drawing.Size(1270, 326);
            this.tabbedControlGroup.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabDetails,
            this.tabRights,
            this.tabKoneRights,
            this.tabPortProfiles,
            this.tabPersons,
            this.TabVisitors,
            this.TabAssets,
            this.tabChildGroups,
            this.tabOrganizations});
            this.tabbedControlGroup.SelectedPageChanged += new DevExpress.XtraLayout.LayoutTabPageChangedEventHandler(this.TabbedControlGroupSelectedPageChanged);
            // 
            // tabOrganizations
            // 
            this.tabOrganizations.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem10});
            this.tabOrganizations.Location = new System.Drawing.Point(0, 0);
            this.tabOrganizations.Name = "tabOrganizations";
            this.tabOrganizations.Size = new System.Drawing.Size(1264, 297);
            this.tabOrganizations.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // tabDetails
            // 
            this.tabDetails.CustomizationFormText = "Groups";
            this.tabDetails.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.tabDetails.Location = new System.Drawing.Point(0, 0);
            this.tabDetails.Name = "tabDetails";
            this.tabDetails.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.tabDetails.Size = new System.Drawing.Size(1264, 297);
            this.tabDetails.Text = "Details";
            // 
            // tabRights
            // 
            this.tabRights.CustomizationFormText = "tabRights";
            this.tabRights.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3});
            this.tabRights.Location = new System.Drawing.Point(0, 0);
            this.tabRights.Name = "tabRights";
            this.tabRights.Size = new System.Drawing.Size(1264, 297);
            this.tabRights.Text = "Rights";
            // 
            // tabKoneRights
            // 
            this.tabKoneRights.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem9});
            this.tabKoneRights.Location = new System.Drawing.Point(0, 0);
            this.tabKoneRights.Name = "tabKoneRights";
            this.tabKoneRights.Size = new System.Drawing.Size(1264, 297);
            this.tabKoneRights.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // tabPortProfiles
            // 
            this.tabPortProfiles.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8});
            this.tabPortProfiles.Location = new System.Drawing.Point(0, 0);
            this.tabPortProfiles.Name = "tabPortProfiles";
            this.tabPortProfiles.Size = new System.Drawing.Size(1264, 297);
            this.tabPortProfiles.Text = "PORT Profiles";
            this.tabPortProfiles.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // tabPersons
            // 
            this.tabPersons.CustomizationFormText = "Persons";
            this.tabPersons.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5});
            this.tabPersons.Location = new System.Drawing.Point(0, 0);
            this.tabPersons.Name = "tabPersons";
            this.tabPersons.Size = new System.Drawing.Size(1264, 297);
            this.tabPersons.Text = "Persons";
            // 
            // TabVisitors
            // 
            this.TabVisitors.CustomizationFormText = "Visitors";
            this.TabVisitors.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7});
            this.TabVisitors.Location = new System.Drawing.Point(0, 0);
            this.TabVisitors.Name = "TabVisitors";
            this.TabVisitors.Size = new System.Drawing.Size(1264, 297);
            this.TabVisitors.Text = "Visitors";
            // 
            // TabAssets
            // 
            this.TabAssets.CustomizationFormText = "Assets";
            this.TabAssets.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6});
            this.TabAssets.Location = new System.Drawing.Point(0, 0);
            this.TabAssets.Name = "TabAssets";
            this.TabAssets.Size = new System.Drawing.Size(1264, 297);
            this.TabAssets.Text = "Assets";
            // 
            // tabChildGroups
            // 
            this.tabChildGroups.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4});
            this.tabChildGroups.Location = new System.Drawing.Point(0, 0);
            this.tabChildGroups.Name = "tabChildGroups";
            this.tabChildGroups.Size = new System.Drawing.Size(1264, 297);
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.CustomizationFormText = "splitterItem1";
            this.splitterItem1.Location = new System.Drawing.Point(0, 333);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(1276, 10);
            // 
            // accessUserGroupOrganizationAssignedListView
            // 
            this.accessUserGroupOrganizationAssignedListView.AddButtonCaption = "Add";
            this.accessUserGroupOrganizationAssignedListView.AddButtonEnabled = true;
            this.accessUserGroupOrganizationAssignedListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.accessUserGroupOrganizationAssignedListView.AssignButtonCaption = "Assign";
            this.accessUserGroupOrganizationAssignedListView.AssignButtonEnabled = true;
            this.accessUserGroupOrganizationAssignedListView.AssignButtonGlyph = null;
            this.accessUserGroupOrganizationAssignedListView.AssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.accessUserGroupOrganizationAssignedListView.Caption = null;
            this.controlIdExtender.SetControlId(this.accessUserGroupOrganizationAssignedListView, null);
            this.accessUserGroupOrganizationAssignedListView.CustomizeColumnsText = null;
            this.accessUserGroupOrganizationAssignedListView.EventsHandler = null;
            this.accessUserGroupOrganizationAssignedListView.GridColumnAccessLevelCaption = null;
            this.accessUserGroupOrganizationAssignedListView.GridColumnDescriptionCaption = null;
            this.accessUserGroupOrganizationAssignedListView.GridColumnNameCaption = null;
            this.accessUserGroupOrganizationAssignedListView.HelpButtonCaption = "Help";
            this.accessUserGroupOrganizationAssignedListView.HelpButtonEnabled = true;
            this.accessUserGroupOrganizationAssignedListView.HelpButtonGlyph = null;
            this.accessUserGroupOrganizationAssignedListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserGroupOrganizationAssignedListView.Identifier = null;
            this.accessUserGroupOrganizationAssignedListView.Image = null;
            this.accessUserGroupOrganizationAssignedListView.Location = new System.Drawing.Point(10, 397);
            this.accessUserGroupOrganizationAssignedListView.Margin = new System.Windows.Forms.Padding(4);
            this.accessUserGroupOrganizationAssignedListView.Name = "accessUserGroupOrganizationAssignedListView";
            this.accessUserGroupOrganizationAssignedListView.ObjectCode = ((short)(0));
            this.accessUserGroupOrganizationAssignedListView.Padding = new System.Windows.Forms.Padding(4);
            this.accessUserGroupOrganizationAssignedListView.RefreshButtonCaption = "Refresh";
            this.accessUserGroupOrganizationAssignedListView.RefreshButtonEnabled = true;
            this.accessUserGroupOrganizationAssignedListView.RefreshButtonGlyph = null;
            this.accessUserGroupOrganizationAssignedListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserGroupOrganizationAssignedListView.RemoveAssignButtonCaption = "Remove";
            this.accessUserGroupOrganizationAssignedListView.RemoveAssignButtonEnabled = true;
            this.accessUserGroupOrganizationAssignedListView.RemoveAssignButtonGlyph = null;
            this.accessUserGroupOrganizationAssignedListView.RemoveAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.accessUserGroupOrganizationAssignedListView.ReportButtonCaption = "Report";
            this.accessUserGroupOrganizationAssignedListView.ReportButtonEnabled = true;
            this.accessUserGroupOrganizationAssignedListView.ReportButtonGlyph = null;
            this.accessUserGroupOrganizationAssignedListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserGroupOrganizationAssignedListView.SelecedObjectName = null;
            this.accessUserGroupOrganizationAssignedListView.SelectAllAssignButtonCaption = "Select All";
            this.accessUserGroupOrganizationAssignedListView.SelectAllAssignButtonEnabled = true;
            this.accessUserGroupOrganizationAssignedListView.SelectAllAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.accessUserGroupOrganizationAssignedListView.SelectedObjectId = 0;
            this.accessUserGroupOrganizationAssignedListView.Size = new System.Drawing.Size(1260, 293);
            this.accessUserGroupOrganizationAssignedListView.SvgImage = null;
            this.accessUserGroupOrganizationAssignedListView.TabIndex = 14;
            this.accessUserGroupOrganizationAssignedListView.ToolTipObjectDeletedText = null;
            this.accessUserGroupOrganizationAssignedListView.ToolTipSynchronizationErrorText = null;
            this.accessUserGroupOrganizationAssignedListView.ToolTipSynchronizationNotExecutedText = null;
            this.accessUserGroupOrganizationAssignedListView.ToolTipSynchronizationSuccessText = null;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.accessUserGroupOrganizationAssignedListView;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(1264, 297);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // accessUserGroupChildGroupsAssignedListView
            // 
            this.accessUserGroupChildGroupsAssignedListView.AddButtonCaption = "Add";
            this.accessUserGroupChildGroupsAssignedListView.AddButtonEnabled = true;
            this.accessUserGroupChildGroupsAssignedListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserGroupChildGroupsAssignedListView.AssignButtonCaption = "Assign";
            this.accessUserGroupChildGroupsAssignedListView.AssignButtonEnabled = true;
            this.accessUserGroupChildGroupsAssignedListView.AssignButtonGlyph = null;
            this.accessUserGroupChildGroupsAssignedListView.AssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserGroupChildGroupsAssignedListView.Caption = null;
            this.controlIdExtender.SetControlId(this.accessUserGroupChildGroupsAssignedListView, null);
            this.accessUserGroupChildGroupsAssignedListView.CustomizeColumnsText = null;
            this.accessUserGroupChildGroupsAssignedListView.EventsHandler = null;
            this.accessUserGroupChildGroupsAssignedListView.GridColumnDescriptionCaption = null;
            this.accessUserGroupChildGroupsAssignedListView.GridColumnNameCaption = null;
            this.accessUserGroupChildGroupsAssignedListView.HelpButtonCaption = "Help";
            this.accessUserGroupChildGroupsAssignedListView.HelpButtonEnabled = true;
            this.accessUserGroupChildGroupsAssignedListView.HelpButtonGlyph = null;
            this.accessUserGroupChildGroupsAssignedListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserGroupChildGroupsAssignedListView.Identifier = null;
            this.accessUserGroupChildGroupsAssignedListView.Image = null;
            this.accessUserGroupChildGroupsAssignedListView.Location = new System.Drawing.Point(10, 397);
            this.accessUserGroupChildGroupsAssignedListView.Name = "accessUserGroupChildGroupsAssignedListView";
            this.accessUserGroupChildGroupsAssignedListView.ObjectCode = ((short)(0));
            this.accessUserGroupChildGroupsAssignedListView.Padding = new System.Windows.Forms.Padding(2);
            this.accessUserGroupChildGroupsAssignedListView.RefreshButtonCaption = "Refresh";
            this.accessUserGroupChildGroupsAssignedListView.RefreshButtonEnabled = true;
            this.accessUserGroupChildGroupsAssignedListView.RefreshButtonGlyph = null;
            this.accessUserGroupChildGroupsAssignedListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserGroupChildGroupsAssignedListView.RemoveAssignButtonCaption = "Remove";
            this.accessUserGroupChildGroupsAssignedListView.RemoveAssignButtonEnabled = true;
            this.accessUserGroupChildGroupsAssignedListView.RemoveAssignButtonGlyph = null;
            this.accessUserGroupChildGroupsAssignedListView.RemoveAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserGroupChildGroupsAssignedListView.ReportButtonCaption = "Report";
            this.accessUserGroupChildGroupsAssignedListView.ReportButtonEnabled = true;
            this.accessUserGroupChildGroupsAssignedListView.ReportButtonGlyph = null;
            this.accessUserGroupChildGroupsAssignedListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserGroupChildGroupsAssignedListView.SelecedObjectName = null;
            this.accessUserGroupChildGroupsAssignedListView.SelectAllAssignButtonCaption = "Select All";
            this.accessUserGroupChildGroupsAssignedListView.SelectAllAssignButtonEnabled = true;
            this.accessUserGroupChildGroupsAssignedListView.SelectAllAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserGroupChildGroupsAssignedListView.SelectedObjectId = 0;
            this.accessUserGroupChildGroupsAssignedListView.Size = new System.Drawing.Size(1260, 293);
            this.accessUserGroupChildGroupsAssignedListView.SvgImage = null;
            this.accessUserGroupChildGroupsAssignedListView.TabIndex = 13;
            this.accessUserGroupChildGroupsAssignedListView.ToolTipObjectDeletedText = null;
            this.accessUserGroupChildGroupsAssignedListView.ToolTipSynchronizationErrorText = null;
            this.accessUserGroupChildGroupsAssignedListView.ToolTipSynchronizationNotExecutedText = null;
            this.accessUserGroupChildGroupsAssignedListView.ToolTipSynchronizationSuccessText = null;
            // 
            // accessUserGroupPortProfileAssignedListView
            // 
            this.accessUserGroupPortProfileAssignedListView.AddButtonCaption = "Add";
            this.accessUserGroupPortProfileAssignedListView.AddButtonEnabled = true;
            this.accessUserGroupPortProfileAssignedListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.accessUserGroupPortProfileAssignedListView.AssignButtonCaption = "Assign";
            this.accessUserGroupPortProfileAssignedListView.AssignButtonEnabled = true;
            this.accessUserGroupPortProfileAssignedListView.AssignButtonGlyph = null;
            this.accessUserGroupPortProfileAssignedListView.AssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserGroupPortProfileAssignedListView.Caption = null;
            this.controlIdExtender.SetControlId(this.accessUserGroupPortProfileAssignedListView, null);
            this.accessUserGroupPortProfileAssignedListView.CustomizeColumnsText = null;
            this.accessUserGroupPortProfileAssignedListView.EventsHandler = null;
            this.accessUserGroupPortProfileAssignedListView.GridColumnDescriptionCaption = null;
            this.accessUserGroupPortProfileAssignedListView.GridColumnEnableCaption = null;
            this.accessUserGroupPortProfileAssignedListView.GridColumnInheritedFromCaption = null;
            this.accessUserGroupPortProfileAssignedListView.GridColumnInheritedFromObjectTypeCaption = null;
            this.accessUserGroupPortProfileAssignedListView.GridColumnNameCaption = null;
            this.accessUserGroupPortProfileAssignedListView.GridColumnPortProfileNameCaption = null;
            this.accessUserGroupPortProfileAssignedListView.HelpButtonCaption = "Help";
            this.accessUserGroupPortProfileAssignedListView.HelpButtonEnabled = true;
            this.accessUserGroupPortProfileAssignedListView.HelpButtonGlyph = null;
            this.accessUserGroupPortProfileAssignedListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserGroupPortProfileAssignedListView.Identifier = null;
            this.accessUserGroupPortProfileAssignedListView.Image = null;
            this.accessUserGroupPortProfileAssignedListView.Location = new System.Drawing.Point(10, 397);
            this.accessUserGroupPortProfileAssignedListView.Name = "accessUserGroupPortProfileAssignedListView";
            this.accessUserGroupPortProfileAssignedListView.ObjectCode = ((short)(0));
            this.accessUserGroupPortProfileAssignedListView.OwnProfileCaption = null;
            this.accessUserGroupPortProfileAssignedListView.Padding = new System.Windows.Forms.Padding(2);
            this.accessUserGroupPortProfileAssignedListView.RefreshButtonCaption = "Refresh";
            this.accessUserGroupPortProfileAssignedListView.RefreshButtonEnabled = true;
            this.accessUserGroupPortProfileAssignedListView.RefreshButtonGlyph = null;
            this.accessUserGroupPortProfileAssignedListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserGroupPortProfileAssignedListView.RemoveAssignButtonCaption = "Remove";
            this.accessUserGroupPortProfileAssignedListView.RemoveAssignButtonEnabled = true;
            this.accessUserGroupPortProfileAssignedListView.RemoveAssignButtonGlyph = null;
            this.accessUserGroupPortProfileAssignedListView.RemoveAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserGroupPortProfileAssignedListView.ReportButtonCaption = "Report";
            this.accessUserGroupPortProfileAssignedListView.ReportButtonEnabled = true;
            this.accessUserGroupPortProfileAssignedListView.ReportButtonGlyph = null;
            this.accessUserGroupPortProfileAssignedListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserGroupPortProfileAssignedListView.SelecedObjectName = null;
            this.accessUserGroupPortProfileAssignedListView.SelectAllAssignButtonCaption = "Select All";
            this.accessUserGroupPortProfileAssignedListView.SelectAllAssignButtonEnabled = true;
            this.accessUserGroupPortProfileAssignedListView.SelectAllAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserGroupPortProfileAssignedListView.SelectedObjectId = 0;
            this.accessUserGroupPortProfileAssignedListView.Size = new System.Drawing.Size(1260, 293);
            this.accessUserGroupPortProfileAssignedListView.SvgImage = null;
            this.accessUserGroupPortProfileAssignedListView.TabIndex = 11;
            this.accessUserGroupPortProfileAssignedListView.ToolTipObjectDeletedText = null;
            this.accessUserGroupPortProfileAssignedListView.ToolTipSynchronizationErrorText = null;
            this.accessUserGroupPortProfileAssignedListView.ToolTipSynchronizationNotExecutedText = null;
            this.accessUserGroupPortProfileAssignedListView.ToolTipSynchronizationSuccessText = null;
            // 
            // accessUserGroupList
            // 
            this.accessUserGroupList.AddButtonCaption = "Add";
            this.accessUserGroupList.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserGroupList.Caption = null;
            this.controlIdExtender.SetControlId(this.accessUserGroupList, null);
            this.accessUserGroupList.CustomizeColumnsText = null;
            this.accessUserGroupList.DeleteButtonCaption = "Delete";
            this.accessUserGroupList.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserGroupList.EditButtonCaption = "Edit";
            this.accessUserGroupList.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserGroupList.EventsHandler = null;
            this.accessUserGroupList.GridColumnDescriptionCaption = null;
            this.accessUserGroupList.GridColumnNameCaption = null;
            this.accessUserGroupList.GridColumnParentCaption = null;
            this.accessUserGroupList.GridColumnParentNullText = null;
            this.accessUserGroupList.GridColumnParentRepositoryCaption = null;
            this.accessUserGroupList.HelpButtonCaption = "Help";
            this.accessUserGroupList.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserGroupList.Identifier = null;
            this.accessUserGroupList.Image = null;
            this.accessUserGroupList.Location = new System.Drawing.Point(7, 28);
            this.accessUserGroupList.Name = "accessUserGroupList";
            this.accessUserGroupList.ObjectCode = ((short)(0));
            this.accessUserGroupList.Padding = new System.Windows.Forms.Padding(2);
            this.accessUserGroupList.RefreshButtonCaption = "Refresh";
            this.accessUserGroupList.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserGroupList.ReportButtonCaption = "Report";
            this.accessUserGroupList.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserGroupList.SearchText = null;
            this.accessUserGroupList.SelecedObjectName = null;
            this.accessUserGroupList.SelectAllButtonCaption = "Delete All";
            this.accessUserGroupList.SelectAllButtonEnabled = true;
            this.accessUserGroupList.SelectAllButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserGroupList.SelectedObjectChildViewType = null;
            this.accessUserGroupList.SelectedObjectId = 0;
            this.accessUserGroupList.ShouldGenerateGroupColumn = true;
            this.accessUserGroupList.Size = new System.Drawing.Size(1266, 302);
            this.accessUserGroupList.SvgImage = null;
            this.accessUserGroupList.TabIndex = 4;
            this.accessUserGroupList.ToolTipObjectDeletedText = null;
            this.accessUserGroupList.ToolTipSynchronizationErrorText = null;
            this.accessUserGroupList.ToolTipSynchronizationNotExecutedText = null;
            this.accessUserGroupList.ToolTipSynchronizationSuccessText = null;
            // 
            // accessUserGroupDetailControl
            // 
            this.accessUserGroupDetailControl.Caption = null;
            this.controlIdExtender.SetControlId(this.accessUserGroupDetailControl, null);
            this.accessUserGroupDetailControl.DeleteButtonCaption = "Delete";
            this.accessUserGroupDetailControl.DeleteButtonGlyph = null;
            this.accessUserGroupDetailControl.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserGroupDetailControl.EditButtonCaption = "Edit";
            this.accessUserGroupDetailControl.EditButtonGlyph = null;
            this.accessUserGroupDetailControl.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserGroupDetailControl.EventsHandler = null;
            this.accessUserGroupDetailControl.HelpButtonCaption = "Report";
            this.accessUserGroupDetailControl.HelpButtonGlyph = null;
            this.accessUserGroupDetailControl.Identifier = null;
            this.accessUserGroupDetailControl.Image = null;
            this.accessUserGroupDetailControl.Location = new System.Drawing.Point(10, 397);
            this.accessUserGroupDetailControl.Margin = new System.Windows.Forms.Padding(0);
            this.accessUserGroupDetailControl.Name = "accessUserGroupDetailControl";
            this.accessUserGroupDetailControl.PrintButtonCaption = "Report";
            this.accessUserGroupDetailControl.PrintButtonGlyph = null;
            this.accessUserGroupDetailControl.PrintButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserGroupDetailControl.RefreshButtonCaption = "Refresh";
            this.accessUserGroupDetailControl.RefreshButtonGlyph = null;
            this.accessUserGroupDetailControl.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserGroupDetailControl.Size = new System.Drawing.Size(1260, 293);
            this.accessUserGroupDetailControl.SvgImage = null;
            this.accessUserGroupDetailControl.TabIndex = 5;
            // 
            // accessUserGroupAccessRightsAssignedListView
            // 
            this.accessUserGroupAccessRightsAssignedListView.AddButtonCaption = "Add";
            this.accessUserGroupAccessRightsAssignedListView.AddButtonEnabled = true;
            this.accessUserGroupAccessRightsAssignedListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.accessUserGroupAccessRightsAssignedListView.AssignButtonCaption = "Assign";
            this.accessUserGroupAccessRightsAssignedListView.AssignButtonEnabled = true;
            this.accessUserGroupAccessRightsAssignedListView.AssignButtonGlyph = null;
            this.accessUserGroupAccessRightsAssignedListView.AssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserGroupAccessRightsAssignedListView.Caption = null;
            this.controlIdExtender.SetControlId(this.accessUserGroupAccessRightsAssignedListView, null);
            this.accessUserGroupAccessRightsAssignedListView.CustomizeColumnsText = null;
            this.accessUserGroupAccessRightsAssignedListView.EventsHandler = null;
            this.accessUserGroupAccessRightsAssignedListView.GridColumnAccessRightsNameCaption = null;
            this.accessUserGroupAccessRightsAssignedListView.GridColumnDescriptionCaption = null;
            this.accessUserGroupAccessRightsAssignedListView.GridColumnEnableCaption = null;
            this.accessUserGroupAccessRightsAssignedListView.GridColumnInheritedFromObjectNameCaption = null;
            this.accessUserGroupAccessRightsAssignedListView.GridColumnInheritedFromObjectTypeCaption = null;
            this.accessUserGroupAccessRightsAssignedListView.GridColumnNameCaption = null;
            this.accessUserGroupAccessRightsAssignedListView.GridColumnTypeCaption = null;
            this.accessUserGroupAccessRightsAssignedListView.HelpButtonCaption = "Help";
            this.accessUserGroupAccessRightsAssignedListView.HelpButtonEnabled = true;
            this.accessUserGroupAccessRightsAssignedListView.HelpButtonGlyph = null;
            this.accessUserGroupAccessRightsAssignedListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserGroupAccessRightsAssignedListView.Identifier = null;
            this.accessUserGroupAccessRightsAssignedListView.Image = null;
            this.accessUserGroupAccessRightsAssignedListView.Location = new System.Drawing.Point(10, 397);
            this.accessUserGroupAccessRightsAssignedListView.Name = "accessUserGroupAccessRightsAssignedListView";
            this.accessUserGroupAccessRightsAssignedListView.ObjectCode = ((short)(0));
            this.accessUserGroupAccessRightsAssignedListView.OwnRightCaption = null;
            this.accessUserGroupAccessRightsAssignedListView.Padding = new System.Windows.Forms.Padding(2);
            this.accessUserGroupAccessRightsAssignedListView.RefreshButtonCaption = "Refresh";
            this.accessUserGroupAccessRightsAssignedListView.RefreshButtonEnabled = true;
            this.accessUserGroupAccessRightsAssignedListView.RefreshButtonGlyph = null;
            this.accessUserGroupAccessRightsAssignedListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserGroupAccessRightsAssignedListView.RemoveAssignButtonCaption = "Remove";
            this.accessUserGroupAccessRightsAssignedListView.RemoveAssignButtonEnabled = true;
            this.accessUserGroupAccessRightsAssignedListView.RemoveAssignButtonGlyph = null;
            this.accessUserGroupAccessRightsAssignedListView.RemoveAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserGroupAccessRightsAssignedListView.ReportButtonCaption = "Report";
            this.accessUserGroupAccessRightsAssignedListView.ReportButtonEnabled = true;
            this.accessUserGroupAccessRightsAssignedListView.ReportButtonGlyph = null;
            this.accessUserGroupAccessRightsAssignedListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserGroupAccessRightsAssignedListView.SelecedObjectName = null;
            this.accessUserGroupAccessRightsAssignedListView.SelectAllAssignButtonCaption = "Select All";
            this.accessUserGroupAccessRightsAssignedListView.SelectAllAssignButtonEnabled = true;
            this.accessUserGroupAccessRightsAssignedListView.SelectAllAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserGroupAccessRightsAssignedListView.SelectedObjectId = 0;
            this.accessUserGroupAccessRightsAssignedListView.Size = new System.Drawing.Size(1260, 293);
            this.accessUserGroupAccessRightsAssignedListView.SvgImage = null;
            this.accessUserGroupAccessRightsAssignedListView.TabIndex = 8;
            this.accessUserGroupAccessRightsAssignedListView.ToolTipObjectDeletedText = null;
            this.accessUserGroupAccessRightsAssignedListView.ToolTipSynchronizationErrorText = null;
            this.accessUserGroupAccessRightsAssignedListView.ToolTipSynchronizationNotExecutedText = null;
            this.accessUserGroupAccessRightsAssignedListView.ToolTipSynchronizationSuccessText = null;
            // 
            // accessUserGroupAccessUserPersonAssignedListView
            // 
            this.accessUserGroupAccessUserPersonAssignedListView.AddButtonCaption = "Add";
            this.accessUserGroupAccessUserPersonAssignedListView.AddButtonEnabled = true;
            this.accessUserGroupAccessUserPersonAssignedListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserGroupAccessUserPersonAssignedListView.AssignButtonCaption = "Assign";
            this.accessUserGroupAccessUserPersonAssignedListView.AssignButtonEnabled = true;
            this.accessUserGroupAccessUserPersonAssignedListView.AssignButtonGlyph = null;
            this.accessUserGroupAccessUserPersonAssignedListView.AssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserGroupAccessUserPersonAssignedListView.Caption = null;
            this.controlIdExtender.SetControlId(this.accessUserGroupAccessUserPersonAssignedListView, null);
            this.accessUserGroupAccessUserPersonAssignedListView.CustomizeColumnsText = null;
            this.accessUserGroupAccessUserPersonAssignedListView.EventsHandler = null;
            this.accessUserGroupAccessUserPersonAssignedListView.GridColumnDescriptionCaption = null;
            this.accessUserGroupAccessUserPersonAssignedListView.GridColumnNameCaption = null;
            this.accessUserGroupAccessUserPersonAssignedListView.HelpButtonCaption = "Help";
            this.accessUserGroupAccessUserPersonAssignedListView.HelpButtonEnabled = true;
            this.accessUserGroupAccessUserPersonAssignedListView.HelpButtonGlyph = null;
            this.accessUserGroupAccessUserPersonAssignedListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserGroupAccessUserPersonAssignedListView.Identifier = null;
            this.accessUserGroupAccessUserPersonAssignedListView.Image = null;
            this.accessUserGroupAccessUserPersonAssignedListView.Location = new System.Drawing.Point(10, 397);
            this.accessUserGroupAccessUserPersonAssignedListView.Name = "accessUserGroupAccessUserPersonAssignedListView";
            this.accessUserGroupAccessUserPersonAssignedListView.ObjectCode = ((short)(0));
            this.accessUserGroupAccessUserPersonAssignedListView.Padding = new System.Windows.Forms.Padding(2);
            this.accessUserGroupAccessUserPersonAssignedListView.RefreshButtonCaption = "Refresh";
            this.accessUserGroupAccessUserPersonAssignedListView.RefreshButtonEnabled = true;
            this.accessUserGroupAccessUserPersonAssignedListView.RefreshButtonGlyph = null;
            this.accessUserGroupAccessUserPersonAssignedListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserGroupAccessUserPersonAssignedListView.RemoveAssignButtonCaption = "Remove";
            this.accessUserGroupAccessUserPersonAssignedListView.RemoveAssignButtonEnabled = true;
            this.accessUserGroupAccessUserPersonAssignedListView.RemoveAssignButtonGlyph = null;
            this.accessUserGroupAccessUserPersonAssignedListView.RemoveAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserGroupAccessUserPersonAssignedListView.ReportButtonCaption = "Report";
            this.accessUserGroupAccessUserPersonAssignedListView.ReportButtonEnabled = true;
            this.accessUserGroupAccessUserPersonAssignedListView.ReportButtonGlyph = null;
            this.accessUserGroupAccessUserPersonAssignedListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserGroupAccessUserPersonAssignedListView.SelecedObjectName = null;
            this.accessUserGroupAccessUserPersonAssignedListView.SelectAllAssignButtonCaption = "Select All";
            this.accessUserGroupAccessUserPersonAssignedListView.SelectAllAssignButtonEnabled = true;
            this.accessUserGroupAccessUserPersonAssignedListView.SelectAllAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserGroupAccessUserPersonAssignedListView.SelectedObjectId = 0;
            this.accessUserGroupAccessUserPersonAssignedListView.Size = new System.Drawing.Size(1260, 293);
            this.accessUserGroupAccessUserPersonAssignedListView.SvgImage = null;
            this.accessUserGroupAccessUserPersonAssignedListView.TabIndex = 9;
            this.accessUserGroupAccessUserPersonAssignedListView.ToolTipObjectDeletedText = null;
            this.accessUserGroupAccessUserPersonAssignedListView.ToolTipSynchronizationErrorText = null;
            this.accessUserGroupAccessUserPersonAssignedListView.ToolTipSynchronizationNotExecutedText = null;
            this.accessUserGroupAccessUserPersonAssignedListView.ToolTipSynchronizationSuccessText = null;
            // 
            // accessUserGroupAccessUserVisitorsAssignedListView
            // 
            this.accessUserGroupAccessUserVisitorsAssignedListView.AddButtonCaption = "Add";
            this.accessUserGroupAccessUserVisitorsAssignedListView.AddButtonEnabled = true;
            this.accessUserGroupAccessUserVisitorsAssignedListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserGroupAccessUserVisitorsAssignedListView.AssignButtonCaption = "Assign";
            this.accessUserGroupAccessUserVisitorsAssignedListView.AssignButtonEnabled = true;
            this.accessUserGroupAccessUserVisitorsAssignedListView.AssignButtonGlyph = null;
            this.accessUserGroupAccessUserVisitorsAssignedListView.AssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserGroupAccessUserVisitorsAssignedListView.Caption = null;
            this.controlIdExtender.SetControlId(this.accessUserGroupAccessUserVisitorsAssignedListView, null);
            this.accessUserGroupAccessUserVisitorsAssignedListView.CustomizeColumnsText = null;
            this.accessUserGroupAccessUserVisitorsAssignedListView.EventsHandler = null;
            this.accessUserGroupAccessUserVisitorsAssignedListView.GridColumnDescriptionCaption = null;
            this.accessUserGroupAccessUserVisitorsAssignedListView.GridColumnNameCaption = null;
            this.accessUserGroupAccessUserVisitorsAssignedListView.HelpButtonCaption = "Help";
            this.accessUserGroupAccessUserVisitorsAssignedListView.HelpButtonEnabled = true;
            this.accessUserGroupAccessUserVisitorsAssignedListView.HelpButtonGlyph = null;
            this.accessUserGroupAccessUserVisitorsAssignedListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserGroupAccessUserVisitorsAssignedListView.Identifier = null;
            this.accessUserGroupAccessUserVisitorsAssignedListView.Image = null;
            this.accessUserGroupAccessUserVisitorsAssignedListView.Location = new System.Drawing.Point(10, 397);
            this.accessUserGroupAccessUserVisitorsAssignedListView.Name = "accessUserGroupAccessUserVisitorsAssignedListView";
            this.accessUserGroupAccessUserVisitorsAssignedListView.ObjectCode = ((short)(0));
            this.accessUserGroupAccessUserVisitorsAssignedListView.Padding = new System.Windows.Forms.Padding(2);
            this.accessUserGroupAccessUserVisitorsAssignedListView.RefreshButtonCaption = "Refresh";
            this.accessUserGroupAccessUserVisitorsAssignedListView.RefreshButtonEnabled = true;
            this.accessUserGroupAccessUserVisitorsAssignedListView.RefreshButtonGlyph = null;
            this.accessUserGroupAccessUserVisitorsAssignedListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserGroupAccessUserVisitorsAssignedListView.RemoveAssignButtonCaption = "Remove";
            this.accessUserGroupAccessUserVisitorsAssignedListView.RemoveAssignButtonEnabled = true;
            this.accessUserGroupAccessUserVisitorsAssignedListView.RemoveAssignButtonGlyph = null;
            this.accessUserGroupAccessUserVisitorsAssignedListView.RemoveAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserGroupAccessUserVisitorsAssignedListView.ReportButtonCaption = "Report";
            this.accessUserGroupAccessUserVisitorsAssignedListView.ReportButtonEnabled = true;
            this.accessUserGroupAccessUserVisitorsAssignedListView.ReportButtonGlyph = null;
            this.accessUserGroupAccessUserVisitorsAssignedListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserGroupAccessUserVisitorsAssignedListView.SelecedObjectName = null;
            this.accessUserGroupAccessUserVisitorsAssignedListView.SelectAllAssignButtonCaption = "Select All";
            this.accessUserGroupAccessUserVisitorsAssignedListView.SelectAllAssignButtonEnabled = true;
            this.accessUserGroupAccessUserVisitorsAssignedListView.SelectAllAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserGroupAccessUserVisitorsAssignedListView.SelectedObjectId = 0;
            this.accessUserGroupAccessUserVisitorsAssignedListView.Size = new System.Drawing.Size(1260, 293);
            this.accessUserGroupAccessUserVisitorsAssignedListView.SvgImage = null;
            this.accessUserGroupAccessUserVisitorsAssignedListView.TabIndex = 10;
            this.accessUserGroupAccessUserVisitorsAssignedListView.ToolTipObjectDeletedText = null;
            this.accessUserGroupAccessUserVisitorsAssignedListView.ToolTipSynchronizationErrorText = null;
            this.accessUserGroupAccessUserVisitorsAssignedListView.ToolTipSynchronizationNotExecutedText = null;
            this.accessUserGroupAccessUserVisitorsAssignedListView.ToolTipSynchronizationSuccessText = null;
            // 
            // accessUserGroupAccessUserAssetAssignedListView
            // 
            this.accessUserGroupAccessUserAssetAssignedListView.AddButtonCaption = "Add";
            this.accessUserGroupAccessUserAssetAssignedListView.AddButtonEnabled = true;
            this.accessUserGroupAccessUserAssetAssignedListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserGroupAccessUserAssetAssignedListView.AssignButtonCaption = "Assign";
            this.accessUserGroupAccessUserAssetAssignedListView.AssignButtonEnabled = true;
            this.accessUserGroupAccessUserAssetAssignedListView.AssignButtonGlyph = null;
            this.accessUserGroupAccessUserAssetAssignedListView.AssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserGroupAccessUserAssetAssignedListView.Caption = null;
            this.controlIdExtender.SetControlId(this.accessUserGroupAccessUserAssetAssignedListView, null);
            this.accessUserGroupAccessUserAssetAssignedListView.CustomizeColumnsText = null;
            this.accessUserGroupAccessUserAssetAssignedListView.EventsHandler = null;
            this.accessUserGroupAccessUserAssetAssignedListView.GridColumnDescriptionCaption = null;
            this.accessUserGroupAccessUserAssetAssignedListView.GridColumnNameCaption = null;
            this.accessUserGroupAccessUserAssetAssignedListView.HelpButtonCaption = "Help";
            this.accessUserGroupAccessUserAssetAssignedListView.HelpButtonEnabled = true;
            this.accessUserGroupAccessUserAssetAssignedListView.HelpButtonGlyph = null;
            this.accessUserGroupAccessUserAssetAssignedListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserGroupAccessUserAssetAssignedListView.Identifier = null;
            this.accessUserGroupAccessUserAssetAssignedListView.Image = null;
            this.accessUserGroupAccessUserAssetAssignedListView.Location = new System.Drawing.Point(10, 397);
            this.accessUserGroupAccessUserAssetAssignedListView.Name = "accessUserGroupAccessUserAssetAssignedListView";
            this.accessUserGroupAccessUserAssetAssignedListView.ObjectCode = ((short)(0));
            this.accessUserGroupAccessUserAssetAssignedListView.Padding = new System.Windows.Forms.Padding(2);
            this.accessUserGroupAccessUserAssetAssignedListView.RefreshButtonCaption = "Refresh";
            this.accessUserGroupAccessUserAssetAssignedListView.RefreshButtonEnabled = true;
            this.accessUserGroupAccessUserAssetAssignedListView.RefreshButtonGlyph = null;
            this.accessUserGroupAccessUserAssetAssignedListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserGroupAccessUserAssetAssignedListView.RemoveAssignButtonCaption = "Remove";
            this.accessUserGroupAccessUserAssetAssignedListView.RemoveAssignButtonEnabled = true;
            this.accessUserGroupAccessUserAssetAssignedListView.RemoveAssignButtonGlyph = null;
            this.accessUserGroupAccessUserAssetAssignedListView.RemoveAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserGroupAccessUserAssetAssignedListView.ReportButtonCaption = "Report";
            this.accessUserGroupAccessUserAssetAssignedListView.ReportButtonEnabled = true;
            this.accessUserGroupAccessUserAssetAssignedListView.ReportButtonGlyph = null;
            this.accessUserGroupAccessUserAssetAssignedListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserGroupAccessUserAssetAssignedListView.SelecedObjectName = null;
            this.accessUserGroupAccessUserAssetAssignedListView.SelectAllAssignButtonCaption = "Select All";
            this.accessUserGroupAccessUserAssetAssignedListView.SelectAllAssignButtonEnabled = true;
            this.accessUserGroupAccessUserAssetAssignedListView.SelectAllAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserGroupAccessUserAssetAssignedListView.SelectedObjectId = 0;
            this.accessUserGroupAccessUserAssetAssignedListView.Size = new System.Drawing.Size(1260, 293);
            this.accessUserGroupAccessUserAssetAssignedListView.SvgImage = null;
            this.accessUserGroupAccessUserAssetAssignedListView.TabIndex = 10;
            this.accessUserGroupAccessUserAssetAssignedListView.ToolTipObjectDeletedText = null;
            this.accessUserGroupAccessUserAssetAssignedListView.ToolTipSynchronizationErrorText = null;
            this.accessUserGroupAccessUserAssetAssignedListView.ToolTipSynchronizationNotExecutedText = null;
            this.accessUserGroupAccessUserAssetAssignedListView.ToolTipSynchronizationSuccessText = null;
            // 
            // accessUserGroupKoneRightsAssignedListView
            // 
            this.accessUserGroupKoneRightsAssignedListView.AddButtonCaption = "Add";
            this.accessUserGroupKoneRightsAssignedListView.AddButtonEnabled = true;
            this.accessUserGroupKoneRightsAssignedListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.accessUserGroupKoneRightsAssignedListView.AssignButtonCaption = "Assign";
            this.accessUserGroupKoneRightsAssignedListView.AssignButtonEnabled = true;
            this.accessUserGroupKoneRightsAssignedListView.AssignButtonGlyph = null;
            this.accessUserGroupKoneRightsAssignedListView.AssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserGroupKoneRightsAssignedListView.Caption = null;
            this.controlIdExtender.SetControlId(this.accessUserGroupKoneRightsAssignedListView, null);
            this.accessUserGroupKoneRightsAssignedListView.CustomizeColumnsText = null;
            this.accessUserGroupKoneRightsAssignedListView.EventsHandler = null;
            this.accessUserGroupKoneRightsAssignedListView.GridColumnDescriptionCaption = null;
            this.accessUserGroupKoneRightsAssignedListView.GridColumnInheritedFromCaption = null;
            this.accessUserGroupKoneRightsAssignedListView.GridColumnKoneRightTypeCaption = null;
            this.accessUserGroupKoneRightsAssignedListView.GridColumnNameCaption = null;
            this.accessUserGroupKoneRightsAssignedListView.HelpButtonCaption = "Help";
            this.accessUserGroupKoneRightsAssignedListView.HelpButtonEnabled = true;
            this.accessUserGroupKoneRightsAssignedListView.HelpButtonGlyph = null;
            this.accessUserGroupKoneRightsAssignedListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserGroupKoneRightsAssignedListView.Identifier = null;
            this.accessUserGroupKoneRightsAssignedListView.Image = null;
            this.accessUserGroupKoneRightsAssignedListView.Location = new System.Drawing.Point(12, 399);
            this.accessUserGroupKoneRightsAssignedListView.Name = "accessUserGroupKoneRightsAssignedListView";
            this.accessUserGroupKoneRightsAssignedListView.ObjectCode = ((short)(0));
            this.accessUserGroupKoneRightsAssignedListView.RefreshButtonCaption = "Refresh";
            this.accessUserGroupKoneRightsAssignedListView.RefreshButtonEnabled = true;
            this.accessUserGroupKoneRightsAssignedListView.RefreshButtonGlyph = null;
            this.accessUserGroupKoneRightsAssignedListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserGroupKoneRightsAssignedListView.RemoveAssignButtonCaption = "Remove";
            this.accessUserGroupKoneRightsAssignedListView.RemoveAssignButtonEnabled = true;
            this.accessUserGroupKoneRightsAssignedListView.RemoveAssignButtonGlyph = null;
            this.accessUserGroupKoneRightsAssignedListView.RemoveAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserGroupKoneRightsAssignedListView.ReportButtonCaption = "Report";
            this.accessUserGroupKoneRightsAssignedListView.ReportButtonEnabled = true;
            this.accessUserGroupKoneRightsAssignedListView.ReportButtonGlyph = null;
            this.accessUserGroupKoneRightsAssignedListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserGroupKoneRightsAssignedListView.SelecedObjectName = null;
            this.accessUserGroupKoneRightsAssignedListView.SelectAllAssignButtonCaption = "Select All";
            this.accessUserGroupKoneRightsAssignedListView.SelectAllAssignButtonEnabled = true;
            this.accessUserGroupKoneRightsAssignedListView.SelectAllAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserGroupKoneRightsAssignedListView.SelectedObjectId = 0;
            this.accessUserGroupKoneRightsAssignedListView.Size = new System.Drawing.Size(1256, 289);
            this.accessUserGroupKoneRightsAssignedListView.SvgImage = null;
            this.accessUserGroupKoneRightsAssignedListView.TabIndex = 12;
            this.accessUserGroupKoneRightsAssignedListView.ToolTipMissedRightText = null;
            this.accessUserGroupKoneRightsAssignedListView.ToolTipObjectDeletedText = null;
            this.accessUserGroupKoneRightsAssignedListView.ToolTipSynchronizationErrorText = null;
            this.accessUserGroupKoneRightsAssignedListView.ToolTipSynchronizationNotExecutedText = null;
            this.accessUserGroupKoneRightsAssignedListView.ToolTipSynchronizationSuccessText = null;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.accessUserGroupList;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1270, 306);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.accessUserGroupDetailControl;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(1, 1);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1264, 297);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.accessUserGroupAccessRightsAssignedListView;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(1264, 297);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.accessUserGroupKoneRightsAssignedListView;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.Name = "layoutControlItem8";
            this.layoutControlItem9.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem9.Size = new System.Drawing.Size(1264, 297);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.accessUserGroupPortProfileAssignedListView;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(1264, 297);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.accessUserGroupAccessUserPersonAssignedListView;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(1264, 297);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.accessUserGroupAccessUserVisitorsAssignedListView;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(1264, 297);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.accessUserGroupAccessUserAssetAssignedListView;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(1264, 297);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.accessUserGroupChildGroupsAssignedListView;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(1264, 297);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // AccessUserGroupMasterDetailsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl1);
            this.Name = "AccessUserGroupMasterDetailsView";
            this.Size = new System.Drawing.Size(1280, 720);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabOrganizations)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabRights)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabKoneRights)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPortProfiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPersons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabVisitors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabAssets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabChildGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            this.ResumeLayout(false);

        }
		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		protected AccessUserGroupDetailsView accessUserGroupDetailControl;
		private AccessUserGroupListView accessUserGroupList;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
		protected DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup;
		private DevExpress.XtraLayout.LayoutControlGroup tabDetails;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private DevExpress.XtraLayout.SplitterItem splitterItem1;
		private DevExpress.XtraLayout.LayoutControlGroup tabRights;
		protected AccessUserGroupAccessRightsAssignedListView accessUserGroupAccessRightsAssignedListView;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
		protected AccessUserGroupAccessUserPersonAssignedListView accessUserGroupAccessUserPersonAssignedListView;
		private DevExpress.XtraLayout.LayoutControlGroup tabPersons;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
		private AccessUserGroupAccessUserAssetAssignedListView accessUserGroupAccessUserAssetAssignedListView;
		protected DevExpress.XtraLayout.LayoutControlGroup TabAssets;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
		private AccessUserGroupAccessUserVisitorAssignedListView accessUserGroupAccessUserVisitorsAssignedListView;
		protected DevExpress.XtraLayout.LayoutControlGroup TabVisitors;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
		private DevExpress.XtraLayout.LayoutControlGroup tabPortProfiles;
		private AccessUserGroupPortProfileAssignedListView accessUserGroupPortProfileAssignedListView;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
		private DevExpress.XtraLayout.LayoutControlGroup tabKoneRights;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
		private AccessUserGroupKoneRightsAssignedListView accessUserGroupKoneRightsAssignedListView;
				private DevExpress.XtraLayout.LayoutControlGroup tabChildGroups;
		private AccessUserGroupChildGroupsAssignedListView accessUserGroupChildGroupsAssignedListView;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
		private Dratara.Racs.Presentation.WindowsForms.Common.Views.CommonOrganizationAssignedListView accessUserGroupOrganizationAssignedListView;
		private DevExpress.XtraLayout.LayoutControlGroup tabOrganizations;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        #endregion
    }
}
