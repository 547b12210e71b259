namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
	partial class EntryMonitorView
	{
		private System.ComponentModel.IContainer components = null;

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
			this.lueCctvDeviceChanelPresets = new DevExpress.XtraEditors.LookUpEdit();
			this.lblPauseMessage = new DevExpress.XtraEditors.LabelControl();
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
			this.btnFactorChangeStatus = new DevExpress.XtraEditors.SimpleButton();
			this.btnPausePlay = new Dratara.Presentation.WindowsForms.Core.DrataraSimpleButton();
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
			this.itemEventSourcePoint = new DevExpress.XtraLayout.LayoutControlItem();
			this.itemEventType = new DevExpress.XtraLayout.LayoutControlItem();
			this.itemEventUserType = new DevExpress.XtraLayout.LayoutControlItem();
			this.itemEventUserName = new DevExpress.XtraLayout.LayoutControlItem();
			this.itemEventUserGroup = new DevExpress.XtraLayout.LayoutControlItem();
			this.groupCustomFields = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
			this.itemFactorChangeStatus = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.itemCountdownLabel = new DevExpress.XtraLayout.LayoutControlItem();
			this.itemGrantRemoteAuthorization = new DevExpress.XtraLayout.LayoutControlItem();
			this.itemDenyRemoteAuthorization = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.itemPausePlay = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.itemPauseMessage = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.groupPreview = new DevExpress.XtraLayout.LayoutControlGroup();
			this.cctvChannelPreviewItem = new DevExpress.XtraLayout.LayoutControlItem();
			this.groupCctvDeviceChannel = new DevExpress.XtraLayout.LayoutControlGroup();
			this.itemCctvDeviceChannels = new DevExpress.XtraLayout.LayoutControlItem();
			this.itemDeviceChannelPresets = new DevExpress.XtraLayout.LayoutControlItem();
			this.itemPreviewItems = new DevExpress.XtraLayout.LayoutControlItem();
			this.itemExtraStream = new DevExpress.XtraLayout.LayoutControlItem();
			this.itemMainStream = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
			this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.errorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
			((System.ComponentModel.ISupportInitialize)(this.schedulerStorage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lueCctvDeviceChanelPresets.Properties)).BeginInit();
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
			((System.ComponentModel.ISupportInitialize)(this.itemEventSourcePoint)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemEventType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemEventUserType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemEventUserName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemEventUserGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupCustomFields)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemFactorChangeStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemCountdownLabel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemGrantRemoteAuthorization)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemDenyRemoteAuthorization)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemPausePlay)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemPauseMessage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupPreview)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cctvChannelPreviewItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupCctvDeviceChannel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemCctvDeviceChannels)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemDeviceChannelPresets)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemPreviewItems)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemExtraStream)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemMainStream)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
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
			this.lblError.Size = new System.Drawing.Size(1245, 20);
			// 
			// layoutControl1
			// 
			this.controlIdExtender.SetControlId(this.layoutControl1, null);
			this.layoutControl1.Controls.Add(this.lueCctvDeviceChanelPresets);
			this.layoutControl1.Controls.Add(this.lblPauseMessage);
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
			this.layoutControl1.Controls.Add(this.btnFactorChangeStatus);
			this.layoutControl1.Controls.Add(this.btnPausePlay);
			this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl1.Location = new System.Drawing.Point(0, 20);
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(648, 69, 1108, 923);
			this.layoutControl1.Root = this.layoutControlGroup1;
			this.layoutControl1.Size = new System.Drawing.Size(1245, 708);
			this.layoutControl1.TabIndex = 1;
			this.layoutControl1.Text = "layoutControl1";
			// 
			// lueCctvDeviceChanelPresets
			// 
			this.controlIdExtender.SetControlId(this.lueCctvDeviceChanelPresets, null);
			this.lueCctvDeviceChanelPresets.Location = new System.Drawing.Point(755, 154);
			this.lueCctvDeviceChanelPresets.Name = "lueCctvDeviceChanelPresets";
			this.lueCctvDeviceChanelPresets.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lueCctvDeviceChanelPresets.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
			this.lueCctvDeviceChanelPresets.Properties.DisplayMember = "Name";
			this.lueCctvDeviceChanelPresets.Properties.ShowHeader = false;
			this.lueCctvDeviceChanelPresets.Size = new System.Drawing.Size(189, 28);
			this.lueCctvDeviceChanelPresets.StyleController = this.layoutControl1;
			this.lueCctvDeviceChanelPresets.TabIndex = 29;
			this.lueCctvDeviceChanelPresets.EditValueChanged += new System.EventHandler(this.LueCctvDeviceChannelPresetEditValueChanged);
			// 
			// lblPauseMessage
			// 
			this.lblPauseMessage.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.lblPauseMessage.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Warning;
			this.lblPauseMessage.Appearance.Options.UseFont = true;
			this.lblPauseMessage.Appearance.Options.UseForeColor = true;
			this.lblPauseMessage.Appearance.Options.UseTextOptions = true;
			this.lblPauseMessage.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.controlIdExtender.SetControlId(this.lblPauseMessage, null);
			this.lblPauseMessage.Location = new System.Drawing.Point(259, 365);
			this.lblPauseMessage.Name = "lblPauseMessage";
			this.lblPauseMessage.Size = new System.Drawing.Size(162, 18);
			this.lblPauseMessage.StyleController = this.layoutControl1;
			this.lblPauseMessage.TabIndex = 28;
			this.lblPauseMessage.Text = "lblPauseMessage";
			// 
			// customFieldsControl
			// 
			this.controlIdExtender.SetControlId(this.customFieldsControl, null);
			this.customFieldsControl.CustomFieldsNotDefinedText = null;
			this.customFieldsControl.Location = new System.Drawing.Point(188, 656);
			this.customFieldsControl.Name = "customFieldsControl";
			this.customFieldsControl.Size = new System.Drawing.Size(337, 0);
			this.customFieldsControl.TabIndex = 27;
			// 
			// lblCountdown
			// 
			this.lblCountdown.BackColor = System.Drawing.Color.Transparent;
			this.controlIdExtender.SetControlId(this.lblCountdown, null);
			this.lblCountdown.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblCountdown.ForeColor = System.Drawing.Color.Transparent;
			this.lblCountdown.Location = new System.Drawing.Point(65, 583);
			this.lblCountdown.MaximumSize = new System.Drawing.Size(105, 0);
			this.lblCountdown.Name = "lblCountdown";
			this.lblCountdown.Size = new System.Drawing.Size(101, 26);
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
			this.btnDenyRemoteAuthorization.Location = new System.Drawing.Point(65, 641);
			this.btnDenyRemoteAuthorization.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.btnDenyRemoteAuthorization.MaximumSize = new System.Drawing.Size(105, 0);
			this.btnDenyRemoteAuthorization.Name = "btnDenyRemoteAuthorization";
			this.btnDenyRemoteAuthorization.Size = new System.Drawing.Size(101, 20);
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
			this.btnGrantRemoteAuthorization.Location = new System.Drawing.Point(65, 615);
			this.btnGrantRemoteAuthorization.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.btnGrantRemoteAuthorization.MaximumSize = new System.Drawing.Size(105, 0);
			this.btnGrantRemoteAuthorization.Name = "btnGrantRemoteAuthorization";
			this.btnGrantRemoteAuthorization.Size = new System.Drawing.Size(101, 20);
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
			this.detailControlToolbar.Location = new System.Drawing.Point(5, 5);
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
			this.detailControlToolbar.Size = new System.Drawing.Size(1235, 27);
			this.detailControlToolbar.TabIndex = 23;
			this.detailControlToolbar.HelpButtonClick += new DevExpress.XtraBars.ItemClickEventHandler(this.DetailControlToolbarHelpButtonClick);
			// 
			// cmbPreviewItems
			// 
			this.controlIdExtender.SetControlId(this.cmbPreviewItems, null);
			this.cmbPreviewItems.Location = new System.Drawing.Point(755, 82);
			this.cmbPreviewItems.Name = "cmbPreviewItems";
			this.cmbPreviewItems.Properties.AutoComplete = false;
			this.cmbPreviewItems.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbPreviewItems.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.cmbPreviewItems.Size = new System.Drawing.Size(189, 28);
			this.cmbPreviewItems.StyleController = this.layoutControl1;
			this.cmbPreviewItems.TabIndex = 22;
			this.cmbPreviewItems.SelectedIndexChanged += new System.EventHandler(this.CmbPreviewItemsSelectedIndexChanged);
			// 
			// txtEventUserGroup
			// 
			this.controlIdExtender.SetControlId(this.txtEventUserGroup, null);
			this.txtEventUserGroup.EditValue = "";
			this.txtEventUserGroup.Location = new System.Drawing.Point(294, 578);
			this.txtEventUserGroup.Name = "txtEventUserGroup";
			this.txtEventUserGroup.Properties.ReadOnly = true;
			this.txtEventUserGroup.Size = new System.Drawing.Size(246, 28);
			this.txtEventUserGroup.StyleController = this.layoutControl1;
			this.txtEventUserGroup.TabIndex = 8;
			// 
			// txtEventUserType
			// 
			this.controlIdExtender.SetControlId(this.txtEventUserType, null);
			this.txtEventUserType.EditValue = "";
			this.txtEventUserType.Location = new System.Drawing.Point(294, 506);
			this.txtEventUserType.Name = "txtEventUserType";
			this.txtEventUserType.Properties.ReadOnly = true;
			this.txtEventUserType.Size = new System.Drawing.Size(246, 28);
			this.txtEventUserType.StyleController = this.layoutControl1;
			this.txtEventUserType.TabIndex = 9;
			// 
			// txtEventUserName
			// 
			this.controlIdExtender.SetControlId(this.txtEventUserName, null);
			this.txtEventUserName.EditValue = "";
			this.txtEventUserName.Location = new System.Drawing.Point(294, 542);
			this.txtEventUserName.Name = "txtEventUserName";
			this.txtEventUserName.Properties.ReadOnly = true;
			this.txtEventUserName.Size = new System.Drawing.Size(246, 28);
			this.txtEventUserName.StyleController = this.layoutControl1;
			this.txtEventUserName.TabIndex = 7;
			// 
			// btnExtraStream
			// 
			this.controlIdExtender.SetControlId(this.btnExtraStream, null);
			this.btnExtraStream.GroupIndex = 2;
			this.btnExtraStream.Location = new System.Drawing.Point(1139, 155);
			this.btnExtraStream.Name = "btnExtraStream";
			this.btnExtraStream.Size = new System.Drawing.Size(85, 28);
			this.btnExtraStream.StyleController = this.layoutControl1;
			this.btnExtraStream.TabIndex = 9;
			this.btnExtraStream.TabStop = false;
			this.btnExtraStream.Text = "btnExtraStream";
			this.btnExtraStream.Visible = false;
			this.btnExtraStream.CheckedChanged += new System.EventHandler(this.BtnExtraStreamCheckedChanged);
			// 
			// lueDisplayTimes
			// 
			this.controlIdExtender.SetControlId(this.lueDisplayTimes, null);
			this.lueDisplayTimes.Location = new System.Drawing.Point(478, 137);
			this.lueDisplayTimes.Name = "lueDisplayTimes";
			this.lueDisplayTimes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lueDisplayTimes.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
			this.lueDisplayTimes.Properties.DisplayMember = "Name";
			this.lueDisplayTimes.Properties.ShowHeader = false;
			this.lueDisplayTimes.Properties.ValueMember = "Value";
			this.lueDisplayTimes.Size = new System.Drawing.Size(58, 28);
			this.lueDisplayTimes.StyleController = this.layoutControl1;
			this.lueDisplayTimes.TabIndex = 21;
			this.lueDisplayTimes.EditValueChanged += new System.EventHandler(this.LueDisplayTimesEditValueChanged);
			// 
			// btnMainStream
			// 
			this.btnMainStream.Checked = true;
			this.controlIdExtender.SetControlId(this.btnMainStream, null);
			this.btnMainStream.GroupIndex = 2;
			this.btnMainStream.Location = new System.Drawing.Point(1052, 155);
			this.btnMainStream.Name = "btnMainStream";
			this.btnMainStream.Size = new System.Drawing.Size(81, 28);
			this.btnMainStream.StyleController = this.layoutControl1;
			this.btnMainStream.TabIndex = 8;
			this.btnMainStream.Text = "btnMainStream";
			this.btnMainStream.Visible = false;
			this.btnMainStream.CheckedChanged += new System.EventHandler(this.BtnMainStreamCheckedChanged);
			// 
			// txtEventType
			// 
			this.controlIdExtender.SetControlId(this.txtEventType, null);
			this.txtEventType.Location = new System.Drawing.Point(294, 470);
			this.txtEventType.Name = "txtEventType";
			this.txtEventType.Properties.ReadOnly = true;
			this.txtEventType.Size = new System.Drawing.Size(246, 28);
			this.txtEventType.StyleController = this.layoutControl1;
			this.txtEventType.TabIndex = 6;
			// 
			// chkMonitorExitPoints
			// 
			this.chkMonitorExitPoints.AutoSizeInLayoutControl = true;
			this.controlIdExtender.SetControlId(this.chkMonitorExitPoints, null);
			this.chkMonitorExitPoints.Location = new System.Drawing.Point(359, 137);
			this.chkMonitorExitPoints.Name = "chkMonitorExitPoints";
			this.chkMonitorExitPoints.Properties.Caption = "";
			this.chkMonitorExitPoints.Size = new System.Drawing.Size(22, 22);
			this.chkMonitorExitPoints.StyleController = this.layoutControl1;
			this.chkMonitorExitPoints.TabIndex = 20;
			this.chkMonitorExitPoints.CheckedChanged += new System.EventHandler(this.ChkMonitorExitPointsCheckedChanged);
			// 
			// txtEventSourcePoint
			// 
			this.controlIdExtender.SetControlId(this.txtEventSourcePoint, null);
			this.txtEventSourcePoint.Location = new System.Drawing.Point(294, 434);
			this.txtEventSourcePoint.Name = "txtEventSourcePoint";
			this.txtEventSourcePoint.Properties.ReadOnly = true;
			this.txtEventSourcePoint.Size = new System.Drawing.Size(246, 28);
			this.txtEventSourcePoint.StyleController = this.layoutControl1;
			this.txtEventSourcePoint.TabIndex = 5;
			// 
			// lueCctvDeviceChannels
			// 
			this.controlIdExtender.SetControlId(this.lueCctvDeviceChannels, null);
			this.lueCctvDeviceChannels.Location = new System.Drawing.Point(755, 118);
			this.lueCctvDeviceChannels.Name = "lueCctvDeviceChannels";
			this.lueCctvDeviceChannels.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lueCctvDeviceChannels.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "DisplayName")});
			this.lueCctvDeviceChannels.Properties.DisplayMember = "DisplayName";
			this.lueCctvDeviceChannels.Properties.ShowHeader = false;
			this.lueCctvDeviceChannels.Size = new System.Drawing.Size(189, 28);
			this.lueCctvDeviceChannels.StyleController = this.layoutControl1;
			this.lueCctvDeviceChannels.TabIndex = 4;
			this.lueCctvDeviceChannels.EditValueChanged += new System.EventHandler(this.LueCctvDeviceChannelsEditValueChanged);
			// 
			// pictureEditUser
			// 
			this.controlIdExtender.SetControlId(this.pictureEditUser, null);
			this.pictureEditUser.Location = new System.Drawing.Point(65, 433);
			this.pictureEditUser.MaximumSize = new System.Drawing.Size(101, 101);
			this.pictureEditUser.MinimumSize = new System.Drawing.Size(101, 101);
			this.pictureEditUser.Name = "pictureEditUser";
			this.pictureEditUser.Properties.ShowMenu = false;
			this.pictureEditUser.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
			this.pictureEditUser.Properties.SvgImageSize = new System.Drawing.Size(101, 101);
			this.pictureEditUser.Size = new System.Drawing.Size(101, 101);
			this.pictureEditUser.StyleController = this.layoutControl1;
			this.pictureEditUser.SvgImageSizeScaleFactor = 1D;
			this.pictureEditUser.TabIndex = 4;
			// 
			// cctvChannelPreview
			// 
			this.cctvChannelPreview.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cctvChannelPreview.BackgroundImage")));
			this.cctvChannelPreview.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.controlIdExtender.SetControlId(this.cctvChannelPreview, null);
			this.cctvChannelPreview.Location = new System.Drawing.Point(611, 189);
			this.cctvChannelPreview.Margin = new System.Windows.Forms.Padding(4);
			this.cctvChannelPreview.Name = "cctvChannelPreview";
			this.cctvChannelPreview.Size = new System.Drawing.Size(613, 498);
			this.cctvChannelPreview.TabIndex = 5;
			// 
			// chkMonitorEntryPoints
			// 
			this.chkMonitorEntryPoints.AutoSizeInLayoutControl = true;
			this.controlIdExtender.SetControlId(this.chkMonitorEntryPoints, null);
			this.chkMonitorEntryPoints.EditValue = true;
			this.chkMonitorEntryPoints.Location = new System.Drawing.Point(213, 137);
			this.chkMonitorEntryPoints.Name = "chkMonitorEntryPoints";
			this.chkMonitorEntryPoints.Properties.Caption = "";
			this.chkMonitorEntryPoints.Size = new System.Drawing.Size(22, 22);
			this.chkMonitorEntryPoints.StyleController = this.layoutControl1;
			this.chkMonitorEntryPoints.TabIndex = 19;
			this.chkMonitorEntryPoints.CheckedChanged += new System.EventHandler(this.ChkMonitorEntryPointsCheckedChanged);
			// 
			// lueAttendanceZone
			// 
			this.controlIdExtender.SetControlId(this.lueAttendanceZone, null);
			this.lueAttendanceZone.Location = new System.Drawing.Point(209, 97);
			this.lueAttendanceZone.Name = "lueAttendanceZone";
			this.lueAttendanceZone.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lueAttendanceZone.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
			this.lueAttendanceZone.Properties.DisplayMember = "Name";
			this.lueAttendanceZone.Properties.ShowHeader = false;
			this.lueAttendanceZone.Properties.ValueMember = "ID";
			this.lueAttendanceZone.Size = new System.Drawing.Size(331, 28);
			this.lueAttendanceZone.StyleController = this.layoutControl1;
			this.lueAttendanceZone.TabIndex = 16;
			this.lueAttendanceZone.EditValueChanged += new System.EventHandler(this.LueAttendanceZoneEditValueChanged);
			// 
			// gridControlEntryPoints
			// 
			this.controlIdExtender.SetControlId(this.gridControlEntryPoints, null);
			this.gridControlEntryPoints.Location = new System.Drawing.Point(66, 255);
			this.gridControlEntryPoints.MainView = this.gridViewEntryPoints;
			this.gridControlEntryPoints.Name = "gridControlEntryPoints";
			this.gridControlEntryPoints.Size = new System.Drawing.Size(474, 27);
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
			this.gridControlExitPoints.Location = new System.Drawing.Point(66, 309);
			this.gridControlExitPoints.MainView = this.gridViewExitPoints;
			this.gridControlExitPoints.Name = "gridControlExitPoints";
			this.gridControlExitPoints.Size = new System.Drawing.Size(474, 32);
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
			// btnFactorChangeStatus
			// 
			this.btnFactorChangeStatus.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.btnFactorChangeStatus.Appearance.Options.UseFont = true;
			this.controlIdExtender.SetControlId(this.btnFactorChangeStatus, null);
			this.btnFactorChangeStatus.Enabled = false;
			this.btnFactorChangeStatus.Location = new System.Drawing.Point(65, 550);
			this.btnFactorChangeStatus.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.btnFactorChangeStatus.MaximumSize = new System.Drawing.Size(105, 0);
			this.btnFactorChangeStatus.Name = "btnFactorChangeStatus";
			this.btnFactorChangeStatus.Size = new System.Drawing.Size(101, 27);
			this.btnFactorChangeStatus.StyleController = this.layoutControl1;
			this.btnFactorChangeStatus.TabIndex = 25;
			this.btnFactorChangeStatus.Text = "btnDisableRemoteAuthorization";
			this.btnFactorChangeStatus.Click += new System.EventHandler(this.BtnDisableEnableFactorClick);
			// 
			// btnPausePlay
			// 
			this.btnPausePlay.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
			this.btnPausePlay.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.btnPausePlay.Appearance.Options.UseFont = true;
			this.btnPausePlay.BorderThickness = 4;
			this.controlIdExtender.SetControlId(this.btnPausePlay, null);
			this.btnPausePlay.Location = new System.Drawing.Point(463, 364);
			this.btnPausePlay.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.btnPausePlay.Name = "btnPausePlay";
			this.btnPausePlay.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
			this.btnPausePlay.Size = new System.Drawing.Size(94, 20);
			this.btnPausePlay.StyleController = this.layoutControl1;
			this.btnPausePlay.TabIndex = 24;
			this.btnPausePlay.Text = "btnPausePlay";
			this.btnPausePlay.Click += new System.EventHandler(this.BtnPausePlayClick);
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
			this.layoutControlGroup1.Size = new System.Drawing.Size(1245, 708);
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
			this.groupEventDetails,
			this.itemPausePlay,
			this.emptySpaceItem2,
			this.itemPauseMessage,
			this.emptySpaceItem5});
			this.groupAttendanceZone.Location = new System.Drawing.Point(0, 33);
			this.groupAttendanceZone.Name = "groupAttendanceZone";
			this.groupAttendanceZone.Size = new System.Drawing.Size(574, 671);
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
			this.groupPoints.Location = new System.Drawing.Point(0, 139);
			this.groupPoints.Name = "groupPoints";
			this.groupPoints.Size = new System.Drawing.Size(514, 172);
			// 
			// itemEntryPoints
			// 
			this.itemEntryPoints.Control = this.gridControlEntryPoints;
			this.itemEntryPoints.CustomizationFormText = "itemEntryPoints";
			this.itemEntryPoints.Location = new System.Drawing.Point(0, 0);
			this.itemEntryPoints.Name = "itemEntryPoints";
			this.itemEntryPoints.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemEntryPoints.Size = new System.Drawing.Size(482, 54);
			this.itemEntryPoints.TextLocation = DevExpress.Utils.Locations.Top;
			this.itemEntryPoints.TextSize = new System.Drawing.Size(127, 13);
			// 
			// itemExitPoints
			// 
			this.itemExitPoints.Control = this.gridControlExitPoints;
			this.itemExitPoints.CustomizationFormText = "itemExitPoints";
			this.itemExitPoints.Location = new System.Drawing.Point(0, 54);
			this.itemExitPoints.Name = "itemExitPoints";
			this.itemExitPoints.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemExitPoints.Size = new System.Drawing.Size(482, 59);
			this.itemExitPoints.TextLocation = DevExpress.Utils.Locations.Top;
			this.itemExitPoints.TextSize = new System.Drawing.Size(127, 13);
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
			this.groupOptions.Size = new System.Drawing.Size(514, 139);
			// 
			// itemAttendanceZone
			// 
			this.itemAttendanceZone.Control = this.lueAttendanceZone;
			this.itemAttendanceZone.CustomizationFormText = "itemAttendanceZone";
			this.itemAttendanceZone.Location = new System.Drawing.Point(0, 0);
			this.itemAttendanceZone.Name = "itemAttendanceZone";
			this.itemAttendanceZone.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemAttendanceZone.Size = new System.Drawing.Size(482, 36);
			this.itemAttendanceZone.TextSize = new System.Drawing.Size(127, 13);
			// 
			// groupItemMonitorEntryPoints
			// 
			this.groupItemMonitorEntryPoints.CustomizationFormText = "groupItemMonitorEntryPoints";
			this.groupItemMonitorEntryPoints.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.itemMonitorEntryPoints});
			this.groupItemMonitorEntryPoints.Location = new System.Drawing.Point(0, 36);
			this.groupItemMonitorEntryPoints.Name = "groupItemMonitorEntryPoints";
			this.groupItemMonitorEntryPoints.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.groupItemMonitorEntryPoints.Size = new System.Drawing.Size(181, 44);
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
			this.itemMonitorEntryPoints.Size = new System.Drawing.Size(173, 36);
			this.itemMonitorEntryPoints.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
			this.itemMonitorEntryPoints.TextSize = new System.Drawing.Size(127, 13);
			// 
			// groupItemMonitorExitPoints
			// 
			this.groupItemMonitorExitPoints.CustomizationFormText = "groupItemMonitorExitPoints";
			this.groupItemMonitorExitPoints.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.itemMonitorExitPoints});
			this.groupItemMonitorExitPoints.Location = new System.Drawing.Point(181, 36);
			this.groupItemMonitorExitPoints.Name = "groupItemMonitorExitPoints";
			this.groupItemMonitorExitPoints.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.groupItemMonitorExitPoints.Size = new System.Drawing.Size(146, 44);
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
			this.itemMonitorExitPoints.Size = new System.Drawing.Size(138, 36);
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
			this.groupItemDisplayTime.Location = new System.Drawing.Point(327, 36);
			this.groupItemDisplayTime.Name = "groupItemDisplayTime";
			this.groupItemDisplayTime.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.groupItemDisplayTime.Size = new System.Drawing.Size(155, 44);
			this.groupItemDisplayTime.TextVisible = false;
			// 
			// itemDisplayTime
			// 
			this.itemDisplayTime.Control = this.lueDisplayTimes;
			this.itemDisplayTime.CustomizationFormText = "itemDisplayTime";
			this.itemDisplayTime.Location = new System.Drawing.Point(0, 0);
			this.itemDisplayTime.Name = "itemDisplayTime";
			this.itemDisplayTime.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemDisplayTime.Size = new System.Drawing.Size(147, 36);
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
			this.itemEventSourcePoint,
			this.itemEventType,
			this.itemEventUserType,
			this.itemEventUserName,
			this.itemEventUserGroup,
			this.groupCustomFields,
			this.itemFactorChangeStatus,
			this.layoutControlItem1,
			this.emptySpaceItem1,
			this.itemCountdownLabel,
			this.itemGrantRemoteAuthorization,
			this.itemDenyRemoteAuthorization,
			this.emptySpaceItem6});
			this.groupEventDetails.Location = new System.Drawing.Point(0, 337);
			this.groupEventDetails.Name = "groupEventDetails";
			this.groupEventDetails.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
			this.groupEventDetails.Size = new System.Drawing.Size(514, 303);
			// 
			// itemEventSourcePoint
			// 
			this.itemEventSourcePoint.Control = this.txtEventSourcePoint;
			this.itemEventSourcePoint.CustomizationFormText = "itemEventSourcePoint";
			this.itemEventSourcePoint.Location = new System.Drawing.Point(107, 0);
			this.itemEventSourcePoint.Name = "itemEventSourcePoint";
			this.itemEventSourcePoint.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemEventSourcePoint.Size = new System.Drawing.Size(375, 36);
			this.itemEventSourcePoint.TextSize = new System.Drawing.Size(105, 13);
			// 
			// itemEventType
			// 
			this.itemEventType.Control = this.txtEventType;
			this.itemEventType.CustomizationFormText = "itemEventType";
			this.itemEventType.Location = new System.Drawing.Point(107, 36);
			this.itemEventType.Name = "itemEventType";
			this.itemEventType.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemEventType.Size = new System.Drawing.Size(375, 36);
			this.itemEventType.TextSize = new System.Drawing.Size(105, 13);
			// 
			// itemEventUserType
			// 
			this.itemEventUserType.Control = this.txtEventUserType;
			this.itemEventUserType.CustomizationFormText = "itemEventUserType";
			this.itemEventUserType.Location = new System.Drawing.Point(107, 72);
			this.itemEventUserType.Name = "itemEventUserType";
			this.itemEventUserType.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemEventUserType.Size = new System.Drawing.Size(375, 36);
			this.itemEventUserType.TextSize = new System.Drawing.Size(105, 13);
			// 
			// itemEventUserName
			// 
			this.itemEventUserName.Control = this.txtEventUserName;
			this.itemEventUserName.CustomizationFormText = "itemEventUserName";
			this.itemEventUserName.Location = new System.Drawing.Point(107, 108);
			this.itemEventUserName.Name = "itemEventUserName";
			this.itemEventUserName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemEventUserName.Size = new System.Drawing.Size(375, 36);
			this.itemEventUserName.TextSize = new System.Drawing.Size(105, 13);
			// 
			// itemEventUserGroup
			// 
			this.itemEventUserGroup.Control = this.txtEventUserGroup;
			this.itemEventUserGroup.CustomizationFormText = "itemEventUserGroup";
			this.itemEventUserGroup.Location = new System.Drawing.Point(107, 144);
			this.itemEventUserGroup.Name = "itemEventUserGroup";
			this.itemEventUserGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemEventUserGroup.Size = new System.Drawing.Size(375, 36);
			this.itemEventUserGroup.TextSize = new System.Drawing.Size(105, 13);
			// 
			// groupCustomFields
			// 
			this.groupCustomFields.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem3});
			this.groupCustomFields.Location = new System.Drawing.Point(107, 180);
			this.groupCustomFields.Name = "groupCustomFields";
			this.groupCustomFields.Size = new System.Drawing.Size(375, 64);
			// 
			// layoutControlItem3
			// 
			this.layoutControlItem3.Control = this.customFieldsControl;
			this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem3.MinSize = new System.Drawing.Size(5, 5);
			this.layoutControlItem3.Name = "layoutControlItem3";
			this.layoutControlItem3.Size = new System.Drawing.Size(343, 5);
			this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem3.TextVisible = false;
			// 
			// itemFactorChangeStatus
			// 
			this.itemFactorChangeStatus.Control = this.btnFactorChangeStatus;
			this.itemFactorChangeStatus.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
			this.itemFactorChangeStatus.CustomizationFormText = "itemDenyRemoteAuthorization";
			this.itemFactorChangeStatus.Location = new System.Drawing.Point(0, 117);
			this.itemFactorChangeStatus.MaxSize = new System.Drawing.Size(0, 33);
			this.itemFactorChangeStatus.MinSize = new System.Drawing.Size(1, 33);
			this.itemFactorChangeStatus.Name = "itemFactorChangeStatus";
			this.itemFactorChangeStatus.Size = new System.Drawing.Size(107, 33);
			this.itemFactorChangeStatus.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.itemFactorChangeStatus.Text = "itemDenyRemoteAuthorization";
			this.itemFactorChangeStatus.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
			this.itemFactorChangeStatus.TextSize = new System.Drawing.Size(0, 0);
			this.itemFactorChangeStatus.TextToControlDistance = 0;
			this.itemFactorChangeStatus.TextVisible = false;
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this.pictureEditUser;
			this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
			this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new System.Drawing.Size(107, 107);
			this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
			this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem1.TextToControlDistance = 0;
			this.layoutControlItem1.TextVisible = false;
			// 
			// emptySpaceItem1
			// 
			this.emptySpaceItem1.AllowHotTrack = false;
			this.emptySpaceItem1.Location = new System.Drawing.Point(0, 107);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new System.Drawing.Size(107, 10);
			this.emptySpaceItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
			this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
			// 
			// itemCountdownLabel
			// 
			this.itemCountdownLabel.Control = this.lblCountdown;
			this.itemCountdownLabel.CustomizationFormText = "itemCountdownLabel";
			this.itemCountdownLabel.Location = new System.Drawing.Point(0, 150);
			this.itemCountdownLabel.Name = "itemCountdownLabel";
			this.itemCountdownLabel.Size = new System.Drawing.Size(107, 32);
			this.itemCountdownLabel.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
			this.itemCountdownLabel.TextSize = new System.Drawing.Size(0, 0);
			this.itemCountdownLabel.TextToControlDistance = 0;
			this.itemCountdownLabel.TextVisible = false;
			this.itemCountdownLabel.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			// 
			// itemGrantRemoteAuthorization
			// 
			this.itemGrantRemoteAuthorization.Control = this.btnGrantRemoteAuthorization;
			this.itemGrantRemoteAuthorization.CustomizationFormText = "itemGrantRemoteAuthorization";
			this.itemGrantRemoteAuthorization.Location = new System.Drawing.Point(0, 182);
			this.itemGrantRemoteAuthorization.MaxSize = new System.Drawing.Size(109, 26);
			this.itemGrantRemoteAuthorization.MinSize = new System.Drawing.Size(46, 26);
			this.itemGrantRemoteAuthorization.Name = "itemGrantRemoteAuthorization";
			this.itemGrantRemoteAuthorization.Size = new System.Drawing.Size(107, 26);
			this.itemGrantRemoteAuthorization.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.itemGrantRemoteAuthorization.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
			this.itemGrantRemoteAuthorization.TextSize = new System.Drawing.Size(0, 0);
			this.itemGrantRemoteAuthorization.TextToControlDistance = 0;
			this.itemGrantRemoteAuthorization.TextVisible = false;
			this.itemGrantRemoteAuthorization.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			// 
			// itemDenyRemoteAuthorization
			// 
			this.itemDenyRemoteAuthorization.Control = this.btnDenyRemoteAuthorization;
			this.itemDenyRemoteAuthorization.CustomizationFormText = "itemDenyRemoteAuthorization";
			this.itemDenyRemoteAuthorization.Location = new System.Drawing.Point(0, 208);
			this.itemDenyRemoteAuthorization.MaxSize = new System.Drawing.Size(109, 26);
			this.itemDenyRemoteAuthorization.MinSize = new System.Drawing.Size(39, 26);
			this.itemDenyRemoteAuthorization.Name = "itemDenyRemoteAuthorization";
			this.itemDenyRemoteAuthorization.Size = new System.Drawing.Size(107, 26);
			this.itemDenyRemoteAuthorization.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.itemDenyRemoteAuthorization.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
			this.itemDenyRemoteAuthorization.TextSize = new System.Drawing.Size(0, 0);
			this.itemDenyRemoteAuthorization.TextToControlDistance = 0;
			this.itemDenyRemoteAuthorization.TextVisible = false;
			this.itemDenyRemoteAuthorization.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			// 
			// emptySpaceItem6
			// 
			this.emptySpaceItem6.AllowHotTrack = false;
			this.emptySpaceItem6.Location = new System.Drawing.Point(0, 234);
			this.emptySpaceItem6.Name = "emptySpaceItem6";
			this.emptySpaceItem6.Size = new System.Drawing.Size(107, 10);
			this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
			// 
			// itemPausePlay
			// 
			this.itemPausePlay.Control = this.btnPausePlay;
			this.itemPausePlay.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
			this.itemPausePlay.CustomizationFormText = "itemGrantRemoteAuthorization";
			this.itemPausePlay.Location = new System.Drawing.Point(414, 311);
			this.itemPausePlay.MaxSize = new System.Drawing.Size(100, 26);
			this.itemPausePlay.MinSize = new System.Drawing.Size(100, 26);
			this.itemPausePlay.Name = "itemPausePlay";
			this.itemPausePlay.Size = new System.Drawing.Size(100, 26);
			this.itemPausePlay.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.itemPausePlay.Text = "itemGrantRemoteAuthorization";
			this.itemPausePlay.TextSize = new System.Drawing.Size(0, 0);
			this.itemPausePlay.TextVisible = false;
			// 
			// emptySpaceItem2
			// 
			this.emptySpaceItem2.AllowHotTrack = false;
			this.emptySpaceItem2.Location = new System.Drawing.Point(0, 311);
			this.emptySpaceItem2.Name = "emptySpaceItem2";
			this.emptySpaceItem2.Size = new System.Drawing.Size(209, 26);
			this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
			// 
			// itemPauseMessage
			// 
			this.itemPauseMessage.Control = this.lblPauseMessage;
			this.itemPauseMessage.Location = new System.Drawing.Point(209, 311);
			this.itemPauseMessage.MinSize = new System.Drawing.Size(71, 21);
			this.itemPauseMessage.Name = "itemPauseMessage";
			this.itemPauseMessage.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemPauseMessage.Size = new System.Drawing.Size(170, 26);
			this.itemPauseMessage.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.itemPauseMessage.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.itemPauseMessage.TextSize = new System.Drawing.Size(0, 0);
			this.itemPauseMessage.TextToControlDistance = 0;
			this.itemPauseMessage.TextVisible = false;
			// 
			// emptySpaceItem5
			// 
			this.emptySpaceItem5.AllowHotTrack = false;
			this.emptySpaceItem5.Location = new System.Drawing.Point(379, 311);
			this.emptySpaceItem5.Name = "emptySpaceItem5";
			this.emptySpaceItem5.Size = new System.Drawing.Size(35, 26);
			this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
			// 
			// groupPreview
			// 
			this.groupPreview.CustomizationFormText = "groupPreview";
			this.groupPreview.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.cctvChannelPreviewItem,
			this.groupCctvDeviceChannel,
			this.itemPreviewItems,
			this.itemExtraStream,
			this.itemMainStream,
			this.emptySpaceItem3});
			this.groupPreview.Location = new System.Drawing.Point(590, 33);
			this.groupPreview.Name = "groupPreview";
			this.groupPreview.Size = new System.Drawing.Size(651, 671);
			// 
			// cctvChannelPreviewItem
			// 
			this.cctvChannelPreviewItem.Control = this.cctvChannelPreview;
			this.cctvChannelPreviewItem.CustomizationFormText = "cctvChannelPreviewItem";
			this.cctvChannelPreviewItem.Location = new System.Drawing.Point(0, 108);
			this.cctvChannelPreviewItem.Name = "cctvChannelPreviewItem";
			this.cctvChannelPreviewItem.Size = new System.Drawing.Size(619, 504);
			this.cctvChannelPreviewItem.TextSize = new System.Drawing.Size(0, 0);
			this.cctvChannelPreviewItem.TextVisible = false;
			// 
			// groupCctvDeviceChannel
			// 
			this.groupCctvDeviceChannel.CustomizationFormText = "groupCctvDeviceChannel";
			this.groupCctvDeviceChannel.GroupBordersVisible = false;
			this.groupCctvDeviceChannel.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.itemCctvDeviceChannels,
			this.itemDeviceChannelPresets});
			this.groupCctvDeviceChannel.Location = new System.Drawing.Point(0, 36);
			this.groupCctvDeviceChannel.Name = "groupCctvDeviceChannel";
			this.groupCctvDeviceChannel.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.groupCctvDeviceChannel.Size = new System.Drawing.Size(340, 72);
			this.groupCctvDeviceChannel.TextVisible = false;
			// 
			// itemCctvDeviceChannels
			// 
			this.itemCctvDeviceChannels.Control = this.lueCctvDeviceChannels;
			this.itemCctvDeviceChannels.CustomizationFormText = "itemCctvDeviceChannels";
			this.itemCctvDeviceChannels.Location = new System.Drawing.Point(0, 0);
			this.itemCctvDeviceChannels.Name = "itemCctvDeviceChannels";
			this.itemCctvDeviceChannels.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemCctvDeviceChannels.Size = new System.Drawing.Size(340, 36);
			this.itemCctvDeviceChannels.TextSize = new System.Drawing.Size(127, 13);
			// 
			// itemDeviceChannelPresets
			// 
			this.itemDeviceChannelPresets.Control = this.lueCctvDeviceChanelPresets;
			this.itemDeviceChannelPresets.Location = new System.Drawing.Point(0, 36);
			this.itemDeviceChannelPresets.Name = "itemDeviceChannelPresets";
			this.itemDeviceChannelPresets.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemDeviceChannelPresets.Size = new System.Drawing.Size(340, 36);
			this.itemDeviceChannelPresets.TextSize = new System.Drawing.Size(127, 13);
			// 
			// itemPreviewItems
			// 
			this.itemPreviewItems.Control = this.cmbPreviewItems;
			this.itemPreviewItems.CustomizationFormText = "itemPreviewItems";
			this.itemPreviewItems.Location = new System.Drawing.Point(0, 0);
			this.itemPreviewItems.Name = "itemPreviewItems";
			this.itemPreviewItems.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemPreviewItems.Size = new System.Drawing.Size(340, 36);
			this.itemPreviewItems.TextSize = new System.Drawing.Size(127, 13);
			// 
			// itemExtraStream
			// 
			this.itemExtraStream.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.itemExtraStream.ContentVertAlignment = DevExpress.Utils.VertAlignment.Bottom;
			this.itemExtraStream.ContentVisible = false;
			this.itemExtraStream.Control = this.btnExtraStream;
			this.itemExtraStream.CustomizationFormText = "itemExtraStream";
			this.itemExtraStream.Location = new System.Drawing.Point(528, 0);
			this.itemExtraStream.Name = "itemExtraStream";
			this.itemExtraStream.Size = new System.Drawing.Size(91, 108);
			this.itemExtraStream.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.itemExtraStream.TextSize = new System.Drawing.Size(0, 0);
			this.itemExtraStream.TextToControlDistance = 0;
			this.itemExtraStream.TextVisible = false;
			// 
			// itemMainStream
			// 
			this.itemMainStream.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.itemMainStream.ContentVertAlignment = DevExpress.Utils.VertAlignment.Bottom;
			this.itemMainStream.ContentVisible = false;
			this.itemMainStream.Control = this.btnMainStream;
			this.itemMainStream.Location = new System.Drawing.Point(441, 0);
			this.itemMainStream.Name = "itemMainStream";
			this.itemMainStream.Size = new System.Drawing.Size(87, 108);
			this.itemMainStream.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
			this.itemMainStream.TextSize = new System.Drawing.Size(0, 0);
			this.itemMainStream.TextToControlDistance = 0;
			this.itemMainStream.TextVisible = false;
			// 
			// emptySpaceItem3
			// 
			this.emptySpaceItem3.AllowHotTrack = false;
			this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
			this.emptySpaceItem3.Location = new System.Drawing.Point(340, 0);
			this.emptySpaceItem3.Name = "emptySpaceItem3";
			this.emptySpaceItem3.Size = new System.Drawing.Size(101, 108);
			this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
			// 
			// splitterItem1
			// 
			this.splitterItem1.AllowHotTrack = true;
			this.splitterItem1.CustomizationFormText = "splitterItem1";
			this.splitterItem1.Location = new System.Drawing.Point(574, 33);
			this.splitterItem1.Name = "splitterItem1";
			this.splitterItem1.Size = new System.Drawing.Size(16, 671);
			// 
			// layoutControlItem2
			// 
			this.layoutControlItem2.Control = this.detailControlToolbar;
			this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
			this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem2.Name = "layoutControlItem2";
			this.layoutControlItem2.Size = new System.Drawing.Size(1241, 33);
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
			this.Size = new System.Drawing.Size(1245, 728);
			this.Controls.SetChildIndex(this.lblError, 0);
			this.Controls.SetChildIndex(this.layoutControl1, 0);
			((System.ComponentModel.ISupportInitialize)(this.schedulerStorage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.lueCctvDeviceChanelPresets.Properties)).EndInit();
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
			((System.ComponentModel.ISupportInitialize)(this.itemEventSourcePoint)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemEventType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemEventUserType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemEventUserName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemEventUserGroup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupCustomFields)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemFactorChangeStatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemCountdownLabel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemGrantRemoteAuthorization)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemDenyRemoteAuthorization)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemPausePlay)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemPauseMessage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupPreview)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cctvChannelPreviewItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupCctvDeviceChannel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemCctvDeviceChannels)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemDeviceChannelPresets)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemPreviewItems)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemExtraStream)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemMainStream)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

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
		private Dratara.Presentation.WindowsForms.StandardView.Core.DetailControlToolbar detailControlToolbar;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private DevExpress.XtraEditors.SimpleButton btnDenyRemoteAuthorization;
		private DevExpress.XtraEditors.SimpleButton btnGrantRemoteAuthorization;
		private DevExpress.XtraLayout.LayoutControlItem itemGrantRemoteAuthorization;
		private DevExpress.XtraLayout.LayoutControlItem itemDenyRemoteAuthorization;
		private System.Windows.Forms.Label lblCountdown;
		private DevExpress.XtraLayout.LayoutControlItem itemCountdownLabel;
		private DevExpress.XtraLayout.LayoutControlGroup groupCustomFields;
		private CustomFieldsControl customFieldsControl;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
		private DevExpress.XtraEditors.SimpleButton btnFactorChangeStatus;
		private DevExpress.XtraLayout.LayoutControlItem itemFactorChangeStatus;
		private Dratara.Presentation.WindowsForms.Core.DrataraSimpleButton btnPausePlay;
		private DevExpress.XtraLayout.LayoutControlItem itemPausePlay;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
		private DevExpress.XtraEditors.LabelControl lblPauseMessage;
		private DevExpress.XtraLayout.LayoutControlItem itemPauseMessage;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
		private DevExpress.XtraEditors.LookUpEdit lueCctvDeviceChanelPresets;
		private DevExpress.XtraLayout.LayoutControlItem itemDeviceChannelPresets;
	}
}
