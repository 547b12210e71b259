namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    partial class EntryMonitorView
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraScheduler.SchedulerStorage schedulerStorage;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        protected DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider errorProvider;
        private DevExpress.XtraEditors.LookUpEdit lueAttendanceZone;
        private DevExpress.XtraLayout.LayoutControlItem itemAttendanceZone;
        private DevExpress.XtraLayout.LayoutControlGroup groupAttendanceZone;
        private DevExpress.XtraGrid.GridControl gridControlEntryPoints;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewEntryPoints;
        private DevExpress.XtraGrid.GridControl gridControlExitPoints;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewExitPoints;
        private DevExpress.XtraLayout.LayoutControlItem itemEntryPoints;
        private DevExpress.XtraLayout.LayoutControlItem itemExitPoints;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnEntryPointsID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnEntryPointsName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnEntryPointsDescription;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnExitPointsId;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnExitPointsName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnExitPointsDescription;
        private DevExpress.XtraEditors.LookUpEdit lueDisplayTimes;
        private DevExpress.XtraEditors.CheckEdit chkMonitorExitPoints;
        private DevExpress.XtraEditors.CheckEdit chkMonitorEntryPoints;
        private DevExpress.XtraLayout.LayoutControlGroup groupPoints;
        private DevExpress.XtraLayout.LayoutControlGroup groupOptions;
        private DevExpress.XtraLayout.LayoutControlItem itemMonitorEntryPoints;
        private DevExpress.XtraLayout.LayoutControlItem itemMonitorExitPoints;
        private DevExpress.XtraLayout.LayoutControlItem itemDisplayTime;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraEditors.LookUpEdit lueCctvDeviceChannels;
        private Dratara.Presentation.Components.CctvChannelPreview cctvChannelPreview;
        private DevExpress.XtraEditors.TextEdit txtEventUserType;
        private DevExpress.XtraEditors.TextEdit txtEventUserGroup;
        private DevExpress.XtraEditors.TextEdit txtEventUserName;
        private DevExpress.XtraEditors.TextEdit txtEventType;
        private DevExpress.XtraEditors.TextEdit txtEventSourcePoint;
        private Dratara.Presentation.WindowsForms.Core.CustomPictureEdit pictureEditUser;
        private DevExpress.XtraEditors.CheckButton btnExtraStream;
        private DevExpress.XtraEditors.CheckButton btnMainStream;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem itemEventUserType;
        private DevExpress.XtraLayout.LayoutControlItem itemEventUserName;
        private DevExpress.XtraLayout.LayoutControlItem itemEventUserGroup;
        private DevExpress.XtraLayout.LayoutControlItem itemEventSourcePoint;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem itemEventType;
        private DevExpress.XtraLayout.LayoutControlGroup groupPreview;
        private DevExpress.XtraLayout.LayoutControlItem itemCctvDeviceChannels;
        private DevExpress.XtraLayout.LayoutControlItem itemMainStream;
        private DevExpress.XtraLayout.LayoutControlItem itemExtraStream;
        private DevExpress.XtraLayout.LayoutControlItem cctvChannelPreviewItem;
        private DevExpress.XtraLayout.LayoutControlGroup groupEventDetails;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlGroup groupCctvDeviceChannel;
        private DevExpress.XtraLayout.LayoutControlGroup groupItemMonitorEntryPoints;
        private DevExpress.XtraLayout.LayoutControlGroup groupItemMonitorExitPoints;
        private DevExpress.XtraLayout.LayoutControlGroup groupItemDisplayTime;
        private DevExpress.XtraEditors.ComboBoxEdit cmbPreviewItems;
        private DevExpress.XtraLayout.LayoutControlItem itemPreviewItems;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private Dratara.Presentation.WindowsForms.StandardView.Core.DetailControlToolbar detailControlToolbar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.SimpleButton btnDenyRemoteAuthorization;
        private DevExpress.XtraEditors.SimpleButton btnGrantRemoteAuthorization;
        private DevExpress.XtraLayout.LayoutControlItem itemGrantRemoteAuthorization;
        private DevExpress.XtraLayout.LayoutControlItem itemDenyRemoteAuthorization;
        private DevExpress.XtraLayout.EmptySpaceItem remoteAuthorizationEmptySpace;
        private System.Windows.Forms.Label lblCountdown;
        private DevExpress.XtraLayout.LayoutControlItem itemCountdownLabel;
        private DevExpress.XtraLayout.LayoutControlGroup groupCustomFields;
        private CustomFieldsControl customFieldsControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EntryMonitorView));
            this.schedulerStorage = new DevExpress.XtraScheduler.SchedulerStorage(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.customFieldsControl = new CustomFieldsControl();
            this.lblCountdown = new System.Windows.Forms.Label();
            this.btnDenyRemoteAuthorization = new DevExpress.XtraEditors.SimpleButton();
            this.btnGrantRemoteAuthorization = new DevExpress.XtraEditors.SimpleButton();
            this.detailControlToolbar = new Dratara.Presentation.WindowsForms.StandardView.Core.DetailControlToolbar();
            this.cmbPreviewItems = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtEventUserGroup = new DevExpress.XtraEditors.TextEdit();
            this.txtEventUserType = new DevExpress.XtraEditors.TextEdit();
            this.txtEventUserName = new DevExpress.XtraEditors.TextEdit();
            this.btnExtraStream = new DevExpress.XtraEditors.CheckButton();
            this.lueDisplayTimes = new DevExpress.XtraEditors.LookUpEdit();
            this.btnMainStream = new DevExpress.XtraEditors.CheckButton();
            this.txtEventType = new DevExpress.XtraEditors.TextEdit();
            this.chkMonitorExitPoints = new DevExpress.XtraEditors.CheckEdit();
            this.txtEventSourcePoint = new DevExpress.XtraEditors.TextEdit();
            this.lueCctvDeviceChannels = new DevExpress.XtraEditors.LookUpEdit();
            this.pictureEditUser = new Dratara.Presentation.WindowsForms.Core.CustomPictureEdit();
            this.cctvChannelPreview = new Dratara.Presentation.Components.CctvChannelPreview();
            this.chkMonitorEntryPoints = new DevExpress.XtraEditors.CheckEdit();
            this.lueAttendanceZone = new DevExpress.XtraEditors.LookUpEdit();
            this.gridControlEntryPoints = new DevExpress.XtraGrid.GridControl();
            this.gridViewEntryPoints = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnEntryPointsID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnEntryPointsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnEntryPointsDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControlExitPoints = new DevExpress.XtraGrid.GridControl();
            this.gridViewExitPoints = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnExitPointsId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnExitPointsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnExitPointsDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupAttendanceZone = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupPoints = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemEntryPoints = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemExitPoints = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupOptions = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemAttendanceZone = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupItemMonitorEntryPoints = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemMonitorEntryPoints = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupItemMonitorExitPoints = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemMonitorExitPoints = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupItemDisplayTime = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemDisplayTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupEventDetails = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemEventUserType = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemEventUserName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemEventUserGroup = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemEventType = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemEventSourcePoint = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemGrantRemoteAuthorization = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDenyRemoteAuthorization = new DevExpress.XtraLayout.LayoutControlItem();
            this.remoteAuthorizationEmptySpace = new DevExpress.XtraLayout.EmptySpaceItem();
            this.itemCountdownLabel = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupCustomFields = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.groupPreview = new DevExpress.XtraLayout.LayoutControlGroup();
            this.cctvChannelPreviewItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupCctvDeviceChannel = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemExtraStream = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemMainStream = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.itemCctvDeviceChannels = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemPreviewItems = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.errorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.schedulerStorage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPreviewItems.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEventUserGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEventUserType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEventUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDisplayTimes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEventType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMonitorExitPoints.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEventSourcePoint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCctvDeviceChannels.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMonitorEntryPoints.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueAttendanceZone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEntryPoints)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEntryPoints)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlExitPoints)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewExitPoints)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAttendanceZone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPoints)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEntryPoints)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemExitPoints)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAttendanceZone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupItemMonitorEntryPoints)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMonitorEntryPoints)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupItemMonitorExitPoints)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMonitorExitPoints)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupItemDisplayTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDisplayTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupEventDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEventUserType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEventUserName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEventUserGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEventType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEventSourcePoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGrantRemoteAuthorization)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDenyRemoteAuthorization)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.remoteAuthorizationEmptySpace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCountdownLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupCustomFields)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPreview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cctvChannelPreviewItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupCctvDeviceChannel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemExtraStream)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMainStream)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCctvDeviceChannels)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPreviewItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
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
            this.lblError.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.lblError.Size = new System.Drawing.Size(1560, 20);
            // 
            // layoutControl1
            // 
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.customFieldsControl);
            this.layoutControl1.Controls.Add(this.lblCountdown);
            this.layoutControl1.Controls.Add(this.btnDenyRemoteAuthorization);
            this.layoutControl1.Controls.Add(this.btnGrantRemoteAuthorization);
            this.layoutControl1.Controls.Add(this.detailControlToolbar);
            this.layoutControl1.Controls.Add(this.cmbPreviewItems);
            this.layoutControl1.Controls.Add(this.txtEventUserGroup);
            this.layoutControl1.Controls.Add(this.txtEventUserType);
            this.layoutControl1.Controls.Add(this.txtEventUserName);
            this.layoutControl1.Controls.Add(this.btnExtraStream);
            this.layoutControl1.Controls.Add(this.lueDisplayTimes);
            this.layoutControl1.Controls.Add(this.btnMainStream);
            this.layoutControl1.Controls.Add(this.txtEventType);
            this.layoutControl1.Controls.Add(this.chkMonitorExitPoints);
            this.layoutControl1.Controls.Add(this.txtEventSourcePoint);
            this.layoutControl1.Controls.Add(this.lueCctvDeviceChannels);
            this.layoutControl1.Controls.Add(this.pictureEditUser);
            this.layoutControl1.Controls.Add(this.cctvChannelPreview);
            this.layoutControl1.Controls.Add(this.chkMonitorEntryPoints);
            this.layoutControl1.Controls.Add(this.lueAttendanceZone);
            this.layoutControl1.Controls.Add(this.gridControlEntryPoints);
            this.layoutControl1.Controls.Add(this.gridControlExitPoints);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 20);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(360, 80, 1108, 923);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1560, 785);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // customFieldsControl
            // 
            this.controlIdExtender.SetControlId(this.customFieldsControl, null);
            this.customFieldsControl.CustomFieldsNotDefinedText = null;
            this.customFieldsControl.Location = new System.Drawing.Point(167, 694);
            this.customFieldsControl.Name = "customFieldsControl";
            this.customFieldsControl.Size = new System.Drawing.Size(486, 25);
            this.customFieldsControl.TabIndex = 27;
            // 
            // lblCountdown
            // 
            this.lblCountdown.BackColor = System.Drawing.Color.Transparent;
            this.controlIdExtender.SetControlId(this.lblCountdown, null);
            this.lblCountdown.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblCountdown.ForeColor = System.Drawing.Color.Transparent;
            this.lblCountdown.Location = new System.Drawing.Point(622, 735);
            this.lblCountdown.Name = "lblCountdown";
            this.lblCountdown.Size = new System.Drawing.Size(43, 22);
            this.lblCountdown.TabIndex = 26;
            this.lblCountdown.Text = "15";
            this.lblCountdown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCountdown.TextChanged += new System.EventHandler(this.LblCountdownTextChanged);
            // 
            // btnDenyRemoteAuthorization
            // 
            this.btnDenyRemoteAuthorization.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnDenyRemoteAuthorization.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnDenyRemoteAuthorization.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnDenyRemoteAuthorization.Appearance.Options.UseBackColor = true;
            this.btnDenyRemoteAuthorization.Appearance.Options.UseFont = true;
            this.btnDenyRemoteAuthorization.Appearance.Options.UseForeColor = true;
            this.controlIdExtender.SetControlId(this.btnDenyRemoteAuthorization, null);
            this.btnDenyRemoteAuthorization.Location = new System.Drawing.Point(522, 735);
            this.btnDenyRemoteAuthorization.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnDenyRemoteAuthorization.Name = "btnDenyRemoteAuthorization";
            this.btnDenyRemoteAuthorization.Size = new System.Drawing.Size(96, 22);
            this.btnDenyRemoteAuthorization.StyleController = this.layoutControl1;
            this.btnDenyRemoteAuthorization.TabIndex = 25;
            this.btnDenyRemoteAuthorization.Text = "DENY";
            this.btnDenyRemoteAuthorization.Click += new System.EventHandler(this.BtnDenyRemoteAuthorizationClick);
            // 
            // btnGrantRemoteAuthorization
            // 
            this.btnGrantRemoteAuthorization.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnGrantRemoteAuthorization.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnGrantRemoteAuthorization.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnGrantRemoteAuthorization.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnGrantRemoteAuthorization.Appearance.Options.UseBackColor = true;
            this.btnGrantRemoteAuthorization.Appearance.Options.UseFont = true;
            this.btnGrantRemoteAuthorization.Appearance.Options.UseForeColor = true;
            this.controlIdExtender.SetControlId(this.btnGrantRemoteAuthorization, null);
            this.btnGrantRemoteAuthorization.Location = new System.Drawing.Point(422, 735);
            this.btnGrantRemoteAuthorization.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnGrantRemoteAuthorization.Name = "btnGrantRemoteAuthorization";
            this.btnGrantRemoteAuthorization.Size = new System.Drawing.Size(96, 22);
            this.btnGrantRemoteAuthorization.StyleController = this.layoutControl1;
            this.btnGrantRemoteAuthorization.TabIndex = 24;
            this.btnGrantRemoteAuthorization.Text = "GRANT";
            this.btnGrantRemoteAuthorization.Click += new System.EventHandler(this.BtnGrantRemoteAuthorizationClick);
            // 
            // detailControlToolbar
            // 
            this.controlIdExtender.SetControlId(this.detailControlToolbar, null);
            this.detailControlToolbar.DeleteButtonCaption = "Delete";
            this.detailControlToolbar.DeleteButtonGlyph = null;
            this.detailControlToolbar.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.detailControlToolbar.EditButtonCaption = "Edit";
            this.detailControlToolbar.EditButtonGlyph = null;
            this.detailControlToolbar.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.detailControlToolbar.HelpButtonCaption = "";
            this.detailControlToolbar.HelpButtonGlyph = null;
            this.detailControlToolbar.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.detailControlToolbar.Location = new System.Drawing.Point(4, 4);
            this.detailControlToolbar.Margin = new System.Windows.Forms.Padding(4);
            this.detailControlToolbar.MaximumSize = new System.Drawing.Size(2000, 27);
            this.detailControlToolbar.MinimumSize = new System.Drawing.Size(0, 27);
            this.detailControlToolbar.Name = "detailControlToolbar";
            this.detailControlToolbar.PrintButtonGlyph = null;
            this.detailControlToolbar.PrintButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.detailControlToolbar.RefreshButtonCaption = "Refresh";
            this.detailControlToolbar.RefreshButtonGlyph = null;
            this.detailControlToolbar.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.detailControlToolbar.ReportButtonCaption = "Report";
            this.detailControlToolbar.Size = new System.Drawing.Size(1552, 27);
            this.detailControlToolbar.TabIndex = 23;
            this.detailControlToolbar.HelpButtonClick += new DevExpress.XtraBars.ItemClickEventHandler(this.DetailControlToolbarHelpButtonClick);
            // 
            // cmbPreviewItems
            // 
            this.controlIdExtender.SetControlId(this.cmbPreviewItems, null);
            this.cmbPreviewItems.Location = new System.Drawing.Point(847, 70);
            this.cmbPreviewItems.Name = "cmbPreviewItems";
            this.cmbPreviewItems.Properties.AutoComplete = false;
            this.cmbPreviewItems.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPreviewItems.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbPreviewItems.Size = new System.Drawing.Size(387, 20);
            this.cmbPreviewItems.StyleController = this.layoutControl1;
            this.cmbPreviewItems.TabIndex = 22;
            this.cmbPreviewItems.SelectedIndexChanged += new System.EventHandler(this.CmbPreviewItemsSelectedIndexChanged);
            // 
            // txtEventUserGroup
            // 
            this.controlIdExtender.SetControlId(this.txtEventUserGroup, null);
            this.txtEventUserGroup.EditValue = "";
            this.txtEventUserGroup.Location = new System.Drawing.Point(274, 635);
            this.txtEventUserGroup.Name = "txtEventUserGroup";
            this.txtEventUserGroup.Properties.ReadOnly = true;
            this.txtEventUserGroup.Size = new System.Drawing.Size(389, 20);
            this.txtEventUserGroup.StyleController = this.layoutControl1;
            this.txtEventUserGroup.TabIndex = 8;
            // 
            // txtEventUserType
            // 
            this.controlIdExtender.SetControlId(this.txtEventUserType, null);
            this.txtEventUserType.EditValue = "";
            this.txtEventUserType.Location = new System.Drawing.Point(274, 579);
            this.txtEventUserType.Name = "txtEventUserType";
            this.txtEventUserType.Properties.ReadOnly = true;
            this.txtEventUserType.Size = new System.Drawing.Size(389, 20);
            this.txtEventUserType.StyleController = this.layoutControl1;
            this.txtEventUserType.TabIndex = 9;
            // 
            // txtEventUserName
            // 
            this.controlIdExtender.SetControlId(this.txtEventUserName, null);
            this.txtEventUserName.EditValue = "";
            this.txtEventUserName.Location = new System.Drawing.Point(274, 607);
            this.txtEventUserName.Name = "txtEventUserName";
            this.txtEventUserName.Properties.ReadOnly = true;
            this.txtEventUserName.Size = new System.Drawing.Size(389, 20);
            this.txtEventUserName.StyleController = this.layoutControl1;
            this.txtEventUserName.TabIndex = 7;
            // 
            // btnExtraStream
            // 
            this.controlIdExtender.SetControlId(this.btnExtraStream, null);
            this.btnExtraStream.GroupIndex = 2;
            this.btnExtraStream.Location = new System.Drawing.Point(1428, 96);
            this.btnExtraStream.Name = "btnExtraStream";
            this.btnExtraStream.Size = new System.Drawing.Size(116, 22);
            this.btnExtraStream.StyleController = this.layoutControl1;
            this.btnExtraStream.TabIndex = 9;
            this.btnExtraStream.TabStop = false;
            this.btnExtraStream.Text = "btnExtraStream";
            this.btnExtraStream.CheckedChanged += new System.EventHandler(this.BtnExtraStreamCheckedChanged);
            // 
            // lueDisplayTimes
            // 
            this.controlIdExtender.SetControlId(this.lueDisplayTimes, null);
            this.lueDisplayTimes.Location = new System.Drawing.Point(552, 112);
            this.lueDisplayTimes.Name = "lueDisplayTimes";
            this.lueDisplayTimes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueDisplayTimes.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.lueDisplayTimes.Properties.DisplayMember = "Name";
            this.lueDisplayTimes.Properties.ShowHeader = false;
            this.lueDisplayTimes.Properties.ValueMember = "Value";
            this.lueDisplayTimes.Size = new System.Drawing.Size(108, 20);
            this.lueDisplayTimes.StyleController = this.layoutControl1;
            this.lueDisplayTimes.TabIndex = 21;
            this.lueDisplayTimes.EditValueChanged += new System.EventHandler(this.LueDisplayTimesEditValueChanged);
            // 
            // btnMainStream
            // 
            this.btnMainStream.Checked = true;
            this.controlIdExtender.SetControlId(this.btnMainStream, null);
            this.btnMainStream.GroupIndex = 2;
            this.btnMainStream.Location = new System.Drawing.Point(1308, 96);
            this.btnMainStream.Name = "btnMainStream";
            this.btnMainStream.Size = new System.Drawing.Size(116, 22);
            this.btnMainStream.StyleController = this.layoutControl1;
            this.btnMainStream.TabIndex = 8;
            this.btnMainStream.Text = "btnMainStream";
            this.btnMainStream.CheckedChanged += new System.EventHandler(this.BtnMainStreamCheckedChanged);
            // 
            // txtEventType
            // 
            this.controlIdExtender.SetControlId(this.txtEventType, null);
            this.txtEventType.Location = new System.Drawing.Point(274, 551);
            this.txtEventType.Name = "txtEventType";
            this.txtEventType.Properties.ReadOnly = true;
            this.txtEventType.Size = new System.Drawing.Size(389, 20);
            this.txtEventType.StyleController = this.layoutControl1;
            this.txtEventType.TabIndex = 6;
            // 
            // chkMonitorExitPoints
            // 
            this.chkMonitorExitPoints.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.chkMonitorExitPoints, null);
            this.chkMonitorExitPoints.Location = new System.Drawing.Point(380, 112);
            this.chkMonitorExitPoints.Name = "chkMonitorExitPoints";
            this.chkMonitorExitPoints.Properties.Caption = "";
            this.chkMonitorExitPoints.Size = new System.Drawing.Size(20, 20);
            this.chkMonitorExitPoints.StyleController = this.layoutControl1;
            this.chkMonitorExitPoints.TabIndex = 20;
            this.chkMonitorExitPoints.CheckedChanged += new System.EventHandler(this.ChkMonitorExitPointsCheckedChanged);
            // 
            // txtEventSourcePoint
            // 
            this.controlIdExtender.SetControlId(this.txtEventSourcePoint, null);
            this.txtEventSourcePoint.Location = new System.Drawing.Point(274, 523);
            this.txtEventSourcePoint.Name = "txtEventSourcePoint";
            this.txtEventSourcePoint.Properties.ReadOnly = true;
            this.txtEventSourcePoint.Size = new System.Drawing.Size(389, 20);
            this.txtEventSourcePoint.StyleController = this.layoutControl1;
            this.txtEventSourcePoint.TabIndex = 5;
            // 
            // lueCctvDeviceChannels
            // 
            this.controlIdExtender.SetControlId(this.lueCctvDeviceChannels, null);
            this.lueCctvDeviceChannels.Location = new System.Drawing.Point(847, 98);
            this.lueCctvDeviceChannels.Name = "lueCctvDeviceChannels";
            this.lueCctvDeviceChannels.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueCctvDeviceChannels.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "DisplayName")});
            this.lueCctvDeviceChannels.Properties.DisplayMember = "DisplayName";
            this.lueCctvDeviceChannels.Properties.ShowHeader = false;
            this.lueCctvDeviceChannels.Size = new System.Drawing.Size(387, 20);
            this.lueCctvDeviceChannels.StyleController = this.layoutControl1;
            this.lueCctvDeviceChannels.TabIndex = 4;
            this.lueCctvDeviceChannels.EditValueChanged += new System.EventHandler(this.LueCctvDeviceChannelsEditValueChanged);
            // 
            // pictureEditUser
            // 
            this.controlIdExtender.SetControlId(this.pictureEditUser, null);
            this.pictureEditUser.Location = new System.Drawing.Point(50, 521);
            this.pictureEditUser.MaximumSize = new System.Drawing.Size(101, 101);
            this.pictureEditUser.MinimumSize = new System.Drawing.Size(101, 101);
            this.pictureEditUser.Name = "pictureEditUser";
            this.pictureEditUser.Properties.ShowMenu = false;
            this.pictureEditUser.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureEditUser.Size = new System.Drawing.Size(101, 101);
            this.pictureEditUser.StyleController = this.layoutControl1;
            this.pictureEditUser.TabIndex = 4;
            // 
            // cctvChannelPreview
            // 
            this.cctvChannelPreview.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.controlIdExtender.SetControlId(this.cctvChannelPreview, null);
            this.cctvChannelPreview.Location = new System.Drawing.Point(715, 124);
            this.cctvChannelPreview.Margin = new System.Windows.Forms.Padding(4);
            this.cctvChannelPreview.Name = "cctvChannelPreview";
            this.cctvChannelPreview.Size = new System.Drawing.Size(829, 645);
            this.cctvChannelPreview.TabIndex = 5;
            // 
            // chkMonitorEntryPoints
            // 
            this.chkMonitorEntryPoints.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.chkMonitorEntryPoints, null);
            this.chkMonitorEntryPoints.EditValue = true;
            this.chkMonitorEntryPoints.Location = new System.Drawing.Point(185, 112);
            this.chkMonitorEntryPoints.Name = "chkMonitorEntryPoints";
            this.chkMonitorEntryPoints.Properties.Caption = "";
            this.chkMonitorEntryPoints.Size = new System.Drawing.Size(20, 20);
            this.chkMonitorEntryPoints.StyleController = this.layoutControl1;
            this.chkMonitorEntryPoints.TabIndex = 19;
            this.chkMonitorEntryPoints.CheckedChanged += new System.EventHandler(this.ChkMonitorEntryPointsCheckedChanged);
            // 
            // lueAttendanceZone
            // 
            this.controlIdExtender.SetControlId(this.lueAttendanceZone, null);
            this.lueAttendanceZone.Location = new System.Drawing.Point(182, 81);
            this.lueAttendanceZone.Name = "lueAttendanceZone";
            this.lueAttendanceZone.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueAttendanceZone.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.lueAttendanceZone.Properties.DisplayMember = "Name";
            this.lueAttendanceZone.Properties.ShowHeader = false;
            this.lueAttendanceZone.Properties.ValueMember = "ID";
            this.lueAttendanceZone.Size = new System.Drawing.Size(481, 20);
            this.lueAttendanceZone.StyleController = this.layoutControl1;
            this.lueAttendanceZone.TabIndex = 16;
            this.lueAttendanceZone.EditValueChanged += new System.EventHandler(this.LueAttendanceZoneEditValueChanged);
            // 
            // gridControlEntryPoints
            // 
            this.controlIdExtender.SetControlId(this.gridControlEntryPoints, null);
            this.gridControlEntryPoints.Location = new System.Drawing.Point(52, 204);
            this.gridControlEntryPoints.MainView = this.gridViewEntryPoints;
            this.gridControlEntryPoints.Name = "gridControlEntryPoints";
            this.gridControlEntryPoints.Size = new System.Drawing.Size(611, 122);
            this.gridControlEntryPoints.TabIndex = 17;
            this.gridControlEntryPoints.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewEntryPoints});
            // 
            // gridViewEntryPoints
            // 
            this.gridViewEntryPoints.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnEntryPointsID,
            this.gridColumnEntryPointsName,
            this.gridColumnEntryPointsDescription});
            this.gridViewEntryPoints.GridControl = this.gridControlEntryPoints;
            this.gridViewEntryPoints.Name = "gridViewEntryPoints";
            this.gridViewEntryPoints.OptionsMenu.EnableColumnMenu = false;
            this.gridViewEntryPoints.OptionsView.ShowGroupPanel = false;
            this.gridViewEntryPoints.OptionsView.ShowIndicator = false;
            // 
            // gridColumnEntryPointsID
            // 
            this.gridColumnEntryPointsID.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnEntryPointsID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnEntryPointsID.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnEntryPointsID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnEntryPointsID.Caption = "ID";
            this.gridColumnEntryPointsID.FieldName = "ID";
            this.gridColumnEntryPointsID.Name = "gridColumnEntryPointsID";
            this.gridColumnEntryPointsID.OptionsColumn.AllowEdit = false;
            this.gridColumnEntryPointsID.OptionsColumn.AllowFocus = false;
            this.gridColumnEntryPointsID.Visible = true;
            this.gridColumnEntryPointsID.VisibleIndex = 0;
            this.gridColumnEntryPointsID.Width = 49;
            // 
            // gridColumnEntryPointsName
            // 
            this.gridColumnEntryPointsName.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnEntryPointsName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnEntryPointsName.Caption = "Name";
            this.gridColumnEntryPointsName.FieldName = "Name";
            this.gridColumnEntryPointsName.Name = "gridColumnEntryPointsName";
            this.gridColumnEntryPointsName.OptionsColumn.AllowEdit = false;
            this.gridColumnEntryPointsName.OptionsColumn.AllowFocus = false;
            this.gridColumnEntryPointsName.Visible = true;
            this.gridColumnEntryPointsName.VisibleIndex = 1;
            this.gridColumnEntryPointsName.Width = 295;
            // 
            // gridColumnEntryPointsDescription
            // 
            this.gridColumnEntryPointsDescription.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnEntryPointsDescription.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnEntryPointsDescription.Caption = "Description";
            this.gridColumnEntryPointsDescription.FieldName = "Description";
            this.gridColumnEntryPointsDescription.Name = "gridColumnEntryPointsDescription";
            this.gridColumnEntryPointsDescription.OptionsColumn.AllowEdit = false;
            this.gridColumnEntryPointsDescription.OptionsColumn.AllowFocus = false;
            this.gridColumnEntryPointsDescription.Visible = true;
            this.gridColumnEntryPointsDescription.VisibleIndex = 2;
            this.gridColumnEntryPointsDescription.Width = 328;
            // 
            // gridControlExitPoints
            // 
            this.controlIdExtender.SetControlId(this.gridControlExitPoints, null);
            this.gridControlExitPoints.Location = new System.Drawing.Point(52, 350);
            this.gridControlExitPoints.MainView = this.gridViewExitPoints;
            this.gridControlExitPoints.Name = "gridControlExitPoints";
            this.gridControlExitPoints.Size = new System.Drawing.Size(611, 120);
            this.gridControlExitPoints.TabIndex = 18;
            this.gridControlExitPoints.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewExitPoints});
            // 
            // gridViewExitPoints
            // 
            this.gridViewExitPoints.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnExitPointsId,
            this.gridColumnExitPointsName,
            this.gridColumnExitPointsDescription});
            this.gridViewExitPoints.GridControl = this.gridControlExitPoints;
            this.gridViewExitPoints.Name = "gridViewExitPoints";
            this.gridViewExitPoints.OptionsMenu.EnableColumnMenu = false;
            this.gridViewExitPoints.OptionsView.ShowGroupPanel = false;
            this.gridViewExitPoints.OptionsView.ShowIndicator = false;
            // 
            // gridColumnExitPointsId
            // 
            this.gridColumnExitPointsId.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnExitPointsId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnExitPointsId.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnExitPointsId.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnExitPointsId.Caption = "ID";
            this.gridColumnExitPointsId.FieldName = "ID";
            this.gridColumnExitPointsId.Name = "gridColumnExitPointsId";
            this.gridColumnExitPointsId.OptionsColumn.AllowEdit = false;
            this.gridColumnExitPointsId.OptionsColumn.AllowFocus = false;
            this.gridColumnExitPointsId.Visible = true;
            this.gridColumnExitPointsId.VisibleIndex = 0;
            this.gridColumnExitPointsId.Width = 50;
            // 
            // gridColumnExitPointsName
            // 
            this.gridColumnExitPointsName.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnExitPointsName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnExitPointsName.Caption = "Name";
            this.gridColumnExitPointsName.FieldName = "Name";
            this.gridColumnExitPointsName.Name = "gridColumnExitPointsName";
            this.gridColumnExitPointsName.OptionsColumn.AllowEdit = false;
            this.gridColumnExitPointsName.OptionsColumn.AllowFocus = false;
            this.gridColumnExitPointsName.Visible = true;
            this.gridColumnExitPointsName.VisibleIndex = 1;
            this.gridColumnExitPointsName.Width = 278;
            // 
            // gridColumnExitPointsDescription
            // 
            this.gridColumnExitPointsDescription.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnExitPointsDescription.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnExitPointsDescription.Caption = "Description";
            this.gridColumnExitPointsDescription.FieldName = "Description";
            this.gridColumnExitPointsDescription.Name = "gridColumnExitPointsDescription";
            this.gridColumnExitPointsDescription.OptionsColumn.AllowEdit = false;
            this.gridColumnExitPointsDescription.OptionsColumn.AllowFocus = false;
            this.gridColumnExitPointsDescription.Visible = true;
            this.gridColumnExitPointsDescription.VisibleIndex = 2;
            this.gridColumnExitPointsDescription.Width = 326;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupAttendanceZone,
            this.groupPreview,
            this.splitterItem1,
            this.layoutControlItem2});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1560, 785);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // groupAttendanceZone
            // 
            this.groupAttendanceZone.AppearanceGroup.Options.UseTextOptions = true;
            this.groupAttendanceZone.AppearanceGroup.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.groupAttendanceZone.CustomizationFormText = "groupAttendanceZone";
            this.groupAttendanceZone.ExpandButtonVisible = true;
            this.groupAttendanceZone.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.groupAttendanceZone.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupPoints,
            this.groupOptions,
            this.groupEventDetails});
            this.groupAttendanceZone.Location = new System.Drawing.Point(0, 31);
            this.groupAttendanceZone.Name = "groupAttendanceZone";
            this.groupAttendanceZone.Size = new System.Drawing.Size(689, 750);
            this.groupAttendanceZone.TextLocation = DevExpress.Utils.Locations.Left;
            // 
            // groupPoints
            // 
            this.groupPoints.AppearanceGroup.Options.UseTextOptions = true;
            this.groupPoints.AppearanceGroup.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.groupPoints.CustomizationFormText = "groupPoints";
            this.groupPoints.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemEntryPoints,
            this.itemExitPoints});
            this.groupPoints.Location = new System.Drawing.Point(0, 107);
            this.groupPoints.Name = "groupPoints";
            this.groupPoints.Size = new System.Drawing.Size(643, 335);
            // 
            // itemEntryPoints
            // 
            this.itemEntryPoints.Control = this.gridControlEntryPoints;
            this.itemEntryPoints.CustomizationFormText = "itemEntryPoints";
            this.itemEntryPoints.Location = new System.Drawing.Point(0, 0);
            this.itemEntryPoints.Name = "itemEntryPoints";
            this.itemEntryPoints.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemEntryPoints.Size = new System.Drawing.Size(619, 146);
            this.itemEntryPoints.TextLocation = DevExpress.Utils.Locations.Top;
            this.itemEntryPoints.TextSize = new System.Drawing.Size(118, 13);
            // 
            // itemExitPoints
            // 
            this.itemExitPoints.Control = this.gridControlExitPoints;
            this.itemExitPoints.CustomizationFormText = "itemExitPoints";
            this.itemExitPoints.Location = new System.Drawing.Point(0, 146);
            this.itemExitPoints.Name = "itemExitPoints";
            this.itemExitPoints.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemExitPoints.Size = new System.Drawing.Size(619, 144);
            this.itemExitPoints.TextLocation = DevExpress.Utils.Locations.Top;
            this.itemExitPoints.TextSize = new System.Drawing.Size(118, 13);
            // 
            // groupOptions
            // 
            this.groupOptions.AppearanceGroup.Options.UseTextOptions = true;
            this.groupOptions.AppearanceGroup.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.groupOptions.CustomizationFormText = "groupOptions";
            this.groupOptions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemAttendanceZone,
            this.groupItemMonitorEntryPoints,
            this.groupItemMonitorExitPoints,
            this.groupItemDisplayTime});
            this.groupOptions.Location = new System.Drawing.Point(0, 0);
            this.groupOptions.Name = "groupOptions";
            this.groupOptions.Size = new System.Drawing.Size(643, 107);
            // 
            // itemAttendanceZone
            // 
            this.itemAttendanceZone.Control = this.lueAttendanceZone;
            this.itemAttendanceZone.CustomizationFormText = "itemAttendanceZone";
            this.itemAttendanceZone.Location = new System.Drawing.Point(0, 0);
            this.itemAttendanceZone.Name = "itemAttendanceZone";
            this.itemAttendanceZone.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemAttendanceZone.Size = new System.Drawing.Size(619, 28);
            this.itemAttendanceZone.TextSize = new System.Drawing.Size(118, 13);
            // 
            // groupItemMonitorEntryPoints
            // 
            this.groupItemMonitorEntryPoints.CustomizationFormText = "groupItemMonitorEntryPoints";
            this.groupItemMonitorEntryPoints.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemMonitorEntryPoints});
            this.groupItemMonitorEntryPoints.Location = new System.Drawing.Point(0, 28);
            this.groupItemMonitorEntryPoints.Name = "groupItemMonitorEntryPoints";
            this.groupItemMonitorEntryPoints.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupItemMonitorEntryPoints.Size = new System.Drawing.Size(217, 34);
            this.groupItemMonitorEntryPoints.TextVisible = false;
            // 
            // itemMonitorEntryPoints
            // 
            this.itemMonitorEntryPoints.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemMonitorEntryPoints.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.itemMonitorEntryPoints.Control = this.chkMonitorEntryPoints;
            this.itemMonitorEntryPoints.CustomizationFormText = "itemMonitorEntryPoints";
            this.itemMonitorEntryPoints.Location = new System.Drawing.Point(0, 0);
            this.itemMonitorEntryPoints.Name = "itemMonitorEntryPoints";
            this.itemMonitorEntryPoints.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemMonitorEntryPoints.Size = new System.Drawing.Size(211, 28);
            this.itemMonitorEntryPoints.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.itemMonitorEntryPoints.TextSize = new System.Drawing.Size(118, 13);
            // 
            // groupItemMonitorExitPoints
            // 
            this.groupItemMonitorExitPoints.CustomizationFormText = "groupItemMonitorExitPoints";
            this.groupItemMonitorExitPoints.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemMonitorExitPoints});
            this.groupItemMonitorExitPoints.Location = new System.Drawing.Point(217, 28);
            this.groupItemMonitorExitPoints.Name = "groupItemMonitorExitPoints";
            this.groupItemMonitorExitPoints.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupItemMonitorExitPoints.Size = new System.Drawing.Size(199, 34);
            this.groupItemMonitorExitPoints.TextVisible = false;
            // 
            // itemMonitorExitPoints
            // 
            this.itemMonitorExitPoints.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemMonitorExitPoints.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.itemMonitorExitPoints.Control = this.chkMonitorExitPoints;
            this.itemMonitorExitPoints.CustomizationFormText = "itemMonitorExitPoints";
            this.itemMonitorExitPoints.Location = new System.Drawing.Point(0, 0);
            this.itemMonitorExitPoints.Name = "itemMonitorExitPoints";
            this.itemMonitorExitPoints.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemMonitorExitPoints.Size = new System.Drawing.Size(193, 28);
            this.itemMonitorExitPoints.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.itemMonitorExitPoints.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.itemMonitorExitPoints.TextSize = new System.Drawing.Size(103, 13);
            this.itemMonitorExitPoints.TextToControlDistance = 5;
            // 
            // groupItemDisplayTime
            // 
            this.groupItemDisplayTime.CustomizationFormText = "groupItemDisplayTime";
            this.groupItemDisplayTime.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemDisplayTime});
            this.groupItemDisplayTime.Location = new System.Drawing.Point(416, 28);
            this.groupItemDisplayTime.Name = "groupItemDisplayTime";
            this.groupItemDisplayTime.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupItemDisplayTime.Size = new System.Drawing.Size(203, 34);
            this.groupItemDisplayTime.TextVisible = false;
            // 
            // itemDisplayTime
            // 
            this.itemDisplayTime.Control = this.lueDisplayTimes;
            this.itemDisplayTime.CustomizationFormText = "itemDisplayTime";
            this.itemDisplayTime.Location = new System.Drawing.Point(0, 0);
            this.itemDisplayTime.Name = "itemDisplayTime";
            this.itemDisplayTime.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDisplayTime.Size = new System.Drawing.Size(197, 28);
            this.itemDisplayTime.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.itemDisplayTime.TextSize = new System.Drawing.Size(76, 13);
            this.itemDisplayTime.TextToControlDistance = 5;
            // 
            // groupEventDetails
            // 
            this.groupEventDetails.AppearanceGroup.Options.UseTextOptions = true;
            this.groupEventDetails.AppearanceGroup.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.groupEventDetails.CustomizationFormText = "groupEventDetails";
            this.groupEventDetails.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.itemEventUserType,
            this.itemEventUserName,
            this.itemEventUserGroup,
            this.itemEventType,
            this.itemEventSourcePoint,
            this.itemGrantRemoteAuthorization,
            this.itemDenyRemoteAuthorization,
            this.remoteAuthorizationEmptySpace,
            this.itemCountdownLabel,
            this.groupCustomFields,
            this.emptySpaceItem2});
            this.groupEventDetails.Location = new System.Drawing.Point(0, 442);
            this.groupEventDetails.Name = "groupEventDetails";
            this.groupEventDetails.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.groupEventDetails.Size = new System.Drawing.Size(643, 285);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.pictureEditUser;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(105, 105);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // itemEventUserType
            // 
            this.itemEventUserType.Control = this.txtEventUserType;
            this.itemEventUserType.CustomizationFormText = "itemEventUserType";
            this.itemEventUserType.Location = new System.Drawing.Point(105, 56);
            this.itemEventUserType.Name = "itemEventUserType";
            this.itemEventUserType.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemEventUserType.Size = new System.Drawing.Size(514, 28);
            this.itemEventUserType.TextSize = new System.Drawing.Size(105, 13);
            // 
            // itemEventUserName
            // 
            this.itemEventUserName.Control = this.txtEventUserName;
            this.itemEventUserName.CustomizationFormText = "itemEventUserName";
            this.itemEventUserName.Location = new System.Drawing.Point(105, 84);
            this.itemEventUserName.Name = "itemEventUserName";
            this.itemEventUserName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemEventUserName.Size = new System.Drawing.Size(514, 28);
            this.itemEventUserName.TextSize = new System.Drawing.Size(105, 13);
            // 
            // itemEventUserGroup
            // 
            this.itemEventUserGroup.Control = this.txtEventUserGroup;
            this.itemEventUserGroup.CustomizationFormText = "itemEventUserGroup";
            this.itemEventUserGroup.Location = new System.Drawing.Point(105, 112);
            this.itemEventUserGroup.Name = "itemEventUserGroup";
            this.itemEventUserGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemEventUserGroup.Size = new System.Drawing.Size(514, 28);
            this.itemEventUserGroup.TextSize = new System.Drawing.Size(105, 13);
            // 
            // itemEventType
            // 
            this.itemEventType.Control = this.txtEventType;
            this.itemEventType.CustomizationFormText = "itemEventType";
            this.itemEventType.Location = new System.Drawing.Point(105, 28);
            this.itemEventType.Name = "itemEventType";
            this.itemEventType.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemEventType.Size = new System.Drawing.Size(514, 28);
            this.itemEventType.TextSize = new System.Drawing.Size(105, 13);
            // 
            // itemEventSourcePoint
            // 
            this.itemEventSourcePoint.Control = this.txtEventSourcePoint;
            this.itemEventSourcePoint.CustomizationFormText = "itemEventSourcePoint";
            this.itemEventSourcePoint.Location = new System.Drawing.Point(105, 0);
            this.itemEventSourcePoint.Name = "itemEventSourcePoint";
            this.itemEventSourcePoint.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemEventSourcePoint.Size = new System.Drawing.Size(514, 28);
            this.itemEventSourcePoint.TextSize = new System.Drawing.Size(105, 13);
            // 
            // itemGrantRemoteAuthorization
            // 
            this.itemGrantRemoteAuthorization.Control = this.btnGrantRemoteAuthorization;
            this.itemGrantRemoteAuthorization.CustomizationFormText = "itemGrantRemoteAuthorization";
            this.itemGrantRemoteAuthorization.Location = new System.Drawing.Point(372, 214);
            this.itemGrantRemoteAuthorization.MaxSize = new System.Drawing.Size(100, 26);
            this.itemGrantRemoteAuthorization.MinSize = new System.Drawing.Size(100, 26);
            this.itemGrantRemoteAuthorization.Name = "itemGrantRemoteAuthorization";
            this.itemGrantRemoteAuthorization.Size = new System.Drawing.Size(100, 26);
            this.itemGrantRemoteAuthorization.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemGrantRemoteAuthorization.TextSize = new System.Drawing.Size(0, 0);
            this.itemGrantRemoteAuthorization.TextVisible = false;
            this.itemGrantRemoteAuthorization.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // itemDenyRemoteAuthorization
            // 
            this.itemDenyRemoteAuthorization.Control = this.btnDenyRemoteAuthorization;
            this.itemDenyRemoteAuthorization.CustomizationFormText = "itemDenyRemoteAuthorization";
            this.itemDenyRemoteAuthorization.Location = new System.Drawing.Point(472, 214);
            this.itemDenyRemoteAuthorization.MaxSize = new System.Drawing.Size(100, 26);
            this.itemDenyRemoteAuthorization.MinSize = new System.Drawing.Size(100, 26);
            this.itemDenyRemoteAuthorization.Name = "itemDenyRemoteAuthorization";
            this.itemDenyRemoteAuthorization.Size = new System.Drawing.Size(100, 26);
            this.itemDenyRemoteAuthorization.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemDenyRemoteAuthorization.TextSize = new System.Drawing.Size(0, 0);
            this.itemDenyRemoteAuthorization.TextVisible = false;
            this.itemDenyRemoteAuthorization.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // remoteAuthorizationEmptySpace
            // 
            this.remoteAuthorizationEmptySpace.AllowHotTrack = false;
            this.remoteAuthorizationEmptySpace.CustomizationFormText = "remoteAuthorizationEmptySpace";
            this.remoteAuthorizationEmptySpace.Location = new System.Drawing.Point(105, 214);
            this.remoteAuthorizationEmptySpace.MaxSize = new System.Drawing.Size(0, 26);
            this.remoteAuthorizationEmptySpace.MinSize = new System.Drawing.Size(104, 26);
            this.remoteAuthorizationEmptySpace.Name = "remoteAuthorizationEmptySpace";
            this.remoteAuthorizationEmptySpace.Size = new System.Drawing.Size(267, 26);
            this.remoteAuthorizationEmptySpace.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.remoteAuthorizationEmptySpace.TextSize = new System.Drawing.Size(0, 0);
            // 
            // itemCountdownLabel
            // 
            this.itemCountdownLabel.Control = this.lblCountdown;
            this.itemCountdownLabel.CustomizationFormText = "itemCountdownLabel";
            this.itemCountdownLabel.Location = new System.Drawing.Point(572, 214);
            this.itemCountdownLabel.MaxSize = new System.Drawing.Size(47, 26);
            this.itemCountdownLabel.MinSize = new System.Drawing.Size(47, 26);
            this.itemCountdownLabel.Name = "itemCountdownLabel";
            this.itemCountdownLabel.Size = new System.Drawing.Size(47, 26);
            this.itemCountdownLabel.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemCountdownLabel.TextSize = new System.Drawing.Size(0, 0);
            this.itemCountdownLabel.TextVisible = false;
            this.itemCountdownLabel.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // groupCustomFields
            // 
            this.groupCustomFields.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3});
            this.groupCustomFields.Location = new System.Drawing.Point(105, 140);
            this.groupCustomFields.Name = "groupCustomFields";
            this.groupCustomFields.Size = new System.Drawing.Size(514, 74);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.customFieldsControl;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(5, 5);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(490, 29);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 105);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(104, 24);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(105, 135);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // groupPreview
            // 
            this.groupPreview.CustomizationFormText = "groupPreview";
            this.groupPreview.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.cctvChannelPreviewItem,
            this.groupCctvDeviceChannel,
            this.itemPreviewItems,
            this.emptySpaceItem4});
            this.groupPreview.Location = new System.Drawing.Point(699, 31);
            this.groupPreview.Name = "groupPreview";
            this.groupPreview.Size = new System.Drawing.Size(857, 750);
            // 
            // cctvChannelPreviewItem
            // 
            this.cctvChannelPreviewItem.Control = this.cctvChannelPreview;
            this.cctvChannelPreviewItem.CustomizationFormText = "cctvChannelPreviewItem";
            this.cctvChannelPreviewItem.Location = new System.Drawing.Point(0, 56);
            this.cctvChannelPreviewItem.Name = "cctvChannelPreviewItem";
            this.cctvChannelPreviewItem.Size = new System.Drawing.Size(833, 649);
            this.cctvChannelPreviewItem.TextSize = new System.Drawing.Size(0, 0);
            this.cctvChannelPreviewItem.TextVisible = false;
            // 
            // groupCctvDeviceChannel
            // 
            this.groupCctvDeviceChannel.CustomizationFormText = "groupCctvDeviceChannel";
            this.groupCctvDeviceChannel.GroupBordersVisible = false;
            this.groupCctvDeviceChannel.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemExtraStream,
            this.itemMainStream,
            this.emptySpaceItem3,
            this.itemCctvDeviceChannels});
            this.groupCctvDeviceChannel.Location = new System.Drawing.Point(0, 28);
            this.groupCctvDeviceChannel.Name = "groupCctvDeviceChannel";
            this.groupCctvDeviceChannel.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupCctvDeviceChannel.Size = new System.Drawing.Size(833, 28);
            this.groupCctvDeviceChannel.TextVisible = false;
            // 
            // itemExtraStream
            // 
            this.itemExtraStream.Control = this.btnExtraStream;
            this.itemExtraStream.CustomizationFormText = "itemExtraStream";
            this.itemExtraStream.Location = new System.Drawing.Point(713, 0);
            this.itemExtraStream.MaxSize = new System.Drawing.Size(120, 26);
            this.itemExtraStream.MinSize = new System.Drawing.Size(120, 26);
            this.itemExtraStream.Name = "itemExtraStream";
            this.itemExtraStream.Size = new System.Drawing.Size(120, 28);
            this.itemExtraStream.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemExtraStream.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.itemExtraStream.TextSize = new System.Drawing.Size(0, 0);
            this.itemExtraStream.TextToControlDistance = 0;
            this.itemExtraStream.TextVisible = false;
            this.itemExtraStream.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // itemMainStream
            // 
            this.itemMainStream.Control = this.btnMainStream;
            this.itemMainStream.Location = new System.Drawing.Point(593, 0);
            this.itemMainStream.MaxSize = new System.Drawing.Size(120, 26);
            this.itemMainStream.MinSize = new System.Drawing.Size(120, 26);
            this.itemMainStream.Name = "itemMainStream";
            this.itemMainStream.Size = new System.Drawing.Size(120, 28);
            this.itemMainStream.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemMainStream.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.itemMainStream.TextSize = new System.Drawing.Size(0, 0);
            this.itemMainStream.TextToControlDistance = 0;
            this.itemMainStream.TextVisible = false;
            this.itemMainStream.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(525, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(68, 28);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // itemCctvDeviceChannels
            // 
            this.itemCctvDeviceChannels.Control = this.lueCctvDeviceChannels;
            this.itemCctvDeviceChannels.CustomizationFormText = "itemCctvDeviceChannels";
            this.itemCctvDeviceChannels.Location = new System.Drawing.Point(0, 0);
            this.itemCctvDeviceChannels.Name = "itemCctvDeviceChannels";
            this.itemCctvDeviceChannels.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemCctvDeviceChannels.Size = new System.Drawing.Size(525, 28);
            this.itemCctvDeviceChannels.TextSize = new System.Drawing.Size(118, 13);
            // 
            // itemPreviewItems
            // 
            this.itemPreviewItems.Control = this.cmbPreviewItems;
            this.itemPreviewItems.CustomizationFormText = "itemPreviewItems";
            this.itemPreviewItems.Location = new System.Drawing.Point(0, 0);
            this.itemPreviewItems.Name = "itemPreviewItems";
            this.itemPreviewItems.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemPreviewItems.Size = new System.Drawing.Size(525, 28);
            this.itemPreviewItems.TextSize = new System.Drawing.Size(118, 13);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(525, 0);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(308, 28);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.CustomizationFormText = "splitterItem1";
            this.splitterItem1.Location = new System.Drawing.Point(689, 31);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(10, 750);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.detailControlToolbar;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1556, 31);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // EntryMonitorView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl1);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "EntryMonitorView";
            this.Size = new System.Drawing.Size(1560, 805);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.schedulerStorage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbPreviewItems.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEventUserGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEventUserType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEventUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDisplayTimes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEventType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMonitorExitPoints.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEventSourcePoint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCctvDeviceChannels.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMonitorEntryPoints.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueAttendanceZone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEntryPoints)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEntryPoints)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlExitPoints)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewExitPoints)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAttendanceZone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPoints)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEntryPoints)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemExitPoints)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAttendanceZone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupItemMonitorEntryPoints)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMonitorEntryPoints)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupItemMonitorExitPoints)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMonitorExitPoints)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupItemDisplayTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDisplayTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupEventDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEventUserType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEventUserName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEventUserGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEventType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEventSourcePoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGrantRemoteAuthorization)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDenyRemoteAuthorization)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.remoteAuthorizationEmptySpace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCountdownLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupCustomFields)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPreview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cctvChannelPreviewItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupCctvDeviceChannel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemExtraStream)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMainStream)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCctvDeviceChannels)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPreviewItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
