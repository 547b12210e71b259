namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    partial class FireProtectionSystemInputsMonitorView
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FireProtectionSystemInputsMonitorView));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnShowPreview = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnVirtualTerminal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.inputTypeStateRepository = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumnVendorMessage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnAlarm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.FilterBarLabel = new DevExpress.XtraBars.BarStaticItem();
            this.btnCheckCursorOnLatestChange = new DevExpress.XtraBars.BarCheckItem();
            this.btnReport = new DevExpress.XtraBars.BarButtonItem();
            this.btnCommands = new DevExpress.XtraBars.BarSubItem();
            this.btnShowEventLog = new DevExpress.XtraBars.BarButtonItem();
            this.btnShowAlarms = new DevExpress.XtraBars.BarButtonItem();
            this.btnConfirmAlarm = new DevExpress.XtraBars.BarButtonItem();
            this.btnRestoreColumns = new DevExpress.XtraBars.BarButtonItem();
            this.btnSelectColumns = new DevExpress.XtraBars.BarButtonItem();
            this.btnSaveLayout = new DevExpress.XtraBars.BarButtonItem();
            this.btnHelp = new DevExpress.XtraBars.BarButtonItem();
            this.standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btnRemoteCommand = new DevExpress.XtraBars.BarButtonItem();
            this.barRemoteCommand = new DevExpress.XtraBars.BarButtonItem();
            this.barShowAlarms = new DevExpress.XtraBars.BarButtonItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemGridControl1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.schedulerStorage = new DevExpress.XtraScheduler.SchedulerStorage(this.components);
            this.errorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputTypeStateRepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerStorage)).BeginInit();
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
            this.lblError.Size = new System.Drawing.Size(1147, 20);
            // 
            // layoutControl1
            // 
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.gridControl1);
            this.layoutControl1.Controls.Add(this.standaloneBarDockControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 20);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(546, 500, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1147, 528);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // gridControl1
            // 
            this.controlIdExtender.SetControlId(this.gridControl1, null);
            this.gridControl1.Location = new System.Drawing.Point(16, 61);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.MenuManager = this.barManager1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.inputTypeStateRepository});
            this.gridControl1.Size = new System.Drawing.Size(1115, 451);
            this.gridControl1.TabIndex = 42;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnID,
            this.gridColumnShowPreview,
            this.gridColumnName,
            this.gridColumnVirtualTerminal,
            this.gridColumnState,
            this.gridColumnVendorMessage,
            this.gridColumnAlarm});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsMenu.EnableGroupRowMenu = true;
            this.gridView1.OptionsView.AnimationType = DevExpress.XtraGrid.Views.Base.GridAnimationType.AnimateAllContent;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.GridView_RowCellClick);
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.GridView1CustomDrawCell);
            this.gridView1.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.GridView_CustomUnboundColumnData);
            this.gridView1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnGridMouseUp);
            // 
            // gridColumnID
            // 
            this.gridColumnID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnID.Caption = "ID";
            this.gridColumnID.FieldName = "ID";
            this.gridColumnID.Name = "gridColumnID";
            this.gridColumnID.OptionsColumn.AllowEdit = false;
            this.gridColumnID.OptionsColumn.AllowFocus = false;
            this.gridColumnID.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnShowPreview
            // 
            this.gridColumnShowPreview.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnShowPreview.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnShowPreview.Caption = "Preview";
            this.gridColumnShowPreview.FieldName = "gridColumnShowPreview";
            this.gridColumnShowPreview.Name = "gridColumnShowPreview";
            this.gridColumnShowPreview.OptionsColumn.AllowEdit = false;
            this.gridColumnShowPreview.OptionsColumn.Printable = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnShowPreview.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridColumnShowPreview.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.gridColumnShowPreview.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.gridColumnShowPreview.Visible = true;
            this.gridColumnShowPreview.VisibleIndex = 0;
            this.gridColumnShowPreview.Width = 50;
            // 
            // gridColumnName
            // 
            this.gridColumnName.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnName.Caption = "Name";
            this.gridColumnName.FieldName = "Name";
            this.gridColumnName.Name = "gridColumnName";
            this.gridColumnName.OptionsColumn.AllowEdit = false;
            this.gridColumnName.OptionsColumn.AllowFocus = false;
            this.gridColumnName.OptionsColumn.ReadOnly = true;
            this.gridColumnName.Visible = true;
            this.gridColumnName.VisibleIndex = 2;
            this.gridColumnName.Width = 236;
            // 
            // gridColumnVirtualTerminal
            // 
            this.gridColumnVirtualTerminal.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnVirtualTerminal.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnVirtualTerminal.Caption = "Terminal";
            this.gridColumnVirtualTerminal.FieldName = "VirtualTerminal.UserFriendlyName";
            this.gridColumnVirtualTerminal.Name = "gridColumnVirtualTerminal";
            this.gridColumnVirtualTerminal.OptionsColumn.AllowEdit = false;
            this.gridColumnVirtualTerminal.OptionsColumn.AllowFocus = false;
            this.gridColumnVirtualTerminal.OptionsColumn.ReadOnly = true;
            this.gridColumnVirtualTerminal.Visible = true;
            this.gridColumnVirtualTerminal.VisibleIndex = 1;
            this.gridColumnVirtualTerminal.Width = 137;
            // 
            // gridColumnState
            // 
            this.gridColumnState.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnState.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnState.Caption = "State";
            this.gridColumnState.ColumnEdit = this.inputTypeStateRepository;
            this.gridColumnState.FieldName = "FireProtectionSystemState";
            this.gridColumnState.Name = "gridColumnState";
            this.gridColumnState.OptionsColumn.AllowEdit = false;
            this.gridColumnState.OptionsColumn.AllowFocus = false;
            this.gridColumnState.OptionsColumn.ReadOnly = true;
            this.gridColumnState.Visible = true;
            this.gridColumnState.VisibleIndex = 3;
            this.gridColumnState.Width = 177;
            // 
            // inputTypeStateRepository
            // 
            this.inputTypeStateRepository.AutoHeight = false;
            this.inputTypeStateRepository.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.inputTypeStateRepository.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.inputTypeStateRepository.DisplayMember = "Name";
            this.inputTypeStateRepository.Name = "inputTypeStateRepository";
            this.inputTypeStateRepository.ShowFooter = false;
            this.inputTypeStateRepository.ShowHeader = false;
            this.inputTypeStateRepository.ValueMember = "Value";
            // 
            // gridColumnVendorMessage
            // 
            this.gridColumnVendorMessage.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnVendorMessage.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnVendorMessage.Caption = "VendorMessage";
            this.gridColumnVendorMessage.FieldName = "VendorMessage";
            this.gridColumnVendorMessage.Name = "gridColumnVendorMessage";
            this.gridColumnVendorMessage.OptionsColumn.AllowEdit = false;
            this.gridColumnVendorMessage.OptionsColumn.AllowFocus = false;
            this.gridColumnVendorMessage.OptionsColumn.ReadOnly = true;
            this.gridColumnVendorMessage.Visible = true;
            this.gridColumnVendorMessage.VisibleIndex = 4;
            this.gridColumnVendorMessage.Width = 228;
            // 
            // gridColumnAlarm
            // 
            this.gridColumnAlarm.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnAlarm.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnAlarm.Caption = "Alarm";
            this.gridColumnAlarm.FieldName = "gridColumnAlarm";
            this.gridColumnAlarm.Name = "gridColumnAlarm";
            this.gridColumnAlarm.OptionsColumn.AllowEdit = false;
            this.gridColumnAlarm.OptionsColumn.AllowFocus = false;
            this.gridColumnAlarm.OptionsColumn.ReadOnly = true;
            this.gridColumnAlarm.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.gridColumnAlarm.Visible = true;
            this.gridColumnAlarm.VisibleIndex = 5;
            this.gridColumnAlarm.Width = 262;
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.AllowShowToolbarsPopup = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockControls.Add(this.standaloneBarDockControl1);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnRemoteCommand,
            this.btnCheckCursorOnLatestChange,
            this.barRemoteCommand,
            this.btnReport,
            this.btnHelp,
            this.FilterBarLabel,
            this.btnShowAlarms,
            this.barShowAlarms,
            this.btnConfirmAlarm,
            this.btnCommands,
            this.btnShowEventLog,
            this.btnSaveLayout,
            this.btnSelectColumns,
            this.btnRestoreColumns});
            this.barManager1.MaxItemId = 18;
            // 
            // bar2
            // 
            this.bar2.BarName = "Custom 3";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.FilterBarLabel),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCheckCursorOnLatestChange),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnReport, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCommands, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnShowEventLog),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnShowAlarms),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnConfirmAlarm),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRestoreColumns, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSelectColumns),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSaveLayout),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnHelp, true)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DisableCustomization = true;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.StandaloneBarDockControl = this.standaloneBarDockControl1;
            this.bar2.Text = "Custom 3";
            // 
            // FilterBarLabel
            // 
            this.FilterBarLabel.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.FilterBarLabel.Caption = "Filter: ";
            this.FilterBarLabel.Id = 9;
            this.FilterBarLabel.Name = "FilterBarLabel";
            // 
            // btnCheckCursorOnLatestChange
            // 
            this.btnCheckCursorOnLatestChange.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.btnCheckCursorOnLatestChange.Caption = "Curson on latest change";
            this.btnCheckCursorOnLatestChange.Id = 6;
            this.btnCheckCursorOnLatestChange.Name = "btnCheckCursorOnLatestChange";
            this.btnCheckCursorOnLatestChange.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnCheckCursorOnLatestChange.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnCheckCursorOnLatestChangeCheckedChanged);
            // 
            // btnReport
            // 
            this.btnReport.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.btnReport.Caption = "Report";
            this.btnReport.Id = 8;
            this.btnReport.Name = "btnReport";
            this.btnReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnReportItemClick);
            // 
            // btnCommands
            // 
            this.btnCommands.Caption = "Commands";
            this.btnCommands.Id = 13;
            this.btnCommands.Name = "btnCommands";
            this.btnCommands.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnCommands.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btnShowEventLog
            // 
            this.btnShowEventLog.Caption = "Show Event log";
            this.btnShowEventLog.Id = 14;
            this.btnShowEventLog.Name = "btnShowEventLog";
            this.btnShowEventLog.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnShowEventLog.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnShowEventLogItemClick);
            // 
            // btnShowAlarms
            // 
            this.btnShowAlarms.Caption = "Show alarms";
            this.btnShowAlarms.Id = 10;
            this.btnShowAlarms.Name = "btnShowAlarms";
            this.btnShowAlarms.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnShowAlarms.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnShowAlarmsItemClick);
            // 
            // btnConfirmAlarm
            // 
            this.btnConfirmAlarm.Caption = "Confirm alarm";
            this.btnConfirmAlarm.Id = 12;
            this.btnConfirmAlarm.Name = "btnConfirmAlarm";
            this.btnConfirmAlarm.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnConfirmAlarm.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnConfirmAlarmItemClick);
            // 
            // btnRestoreColumns
            // 
            this.btnRestoreColumns.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.btnRestoreColumns.Caption = "btnRestoreColumns";
            this.btnRestoreColumns.Id = 17;
            this.btnRestoreColumns.Name = "btnRestoreColumns";
            this.btnRestoreColumns.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnRestoreColumnsClick);
            // 
            // btnSelectColumns
            // 
            this.btnSelectColumns.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.btnSelectColumns.Caption = "btnChooseColumns";
            this.btnSelectColumns.Id = 16;
            this.btnSelectColumns.Name = "btnSelectColumns";
            this.btnSelectColumns.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnSelectColumnsClick);
            // 
            // btnSaveLayout
            // 
            this.btnSaveLayout.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.btnSaveLayout.Caption = "btnSaveLayout";
            this.btnSaveLayout.Id = 15;
            this.btnSaveLayout.Name = "btnSaveLayout";
            this.btnSaveLayout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnSaveLayoutClick);
            // 
            // btnHelp
            // 
            this.btnHelp.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.btnHelp.Caption = "btnHelp";
            this.btnHelp.Id = 8;
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnHelpItemClick);
            // 
            // standaloneBarDockControl1
            // 
            this.standaloneBarDockControl1.CausesValidation = false;
            this.controlIdExtender.SetControlId(this.standaloneBarDockControl1, null);
            this.standaloneBarDockControl1.Location = new System.Drawing.Point(16, 37);
            this.standaloneBarDockControl1.Manager = this.barManager1;
            this.standaloneBarDockControl1.Name = "standaloneBarDockControl1";
            this.standaloneBarDockControl1.Size = new System.Drawing.Size(1115, 20);
            this.standaloneBarDockControl1.Text = "standaloneBarDockControl1";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.controlIdExtender.SetControlId(this.barDockControlTop, null);
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1147, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.controlIdExtender.SetControlId(this.barDockControlBottom, null);
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 548);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1147, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.controlIdExtender.SetControlId(this.barDockControlLeft, null);
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 548);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.controlIdExtender.SetControlId(this.barDockControlRight, null);
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1147, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 548);
            // 
            // btnRemoteCommand
            // 
            this.btnRemoteCommand.Caption = "Remote command";
            this.btnRemoteCommand.Id = 5;
            this.btnRemoteCommand.Name = "btnRemoteCommand";
            this.btnRemoteCommand.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barRemoteCommand
            // 
            this.barRemoteCommand.Caption = "Remote command";
            this.barRemoteCommand.Id = 7;
            this.barRemoteCommand.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barRemoteCommand.ImageOptions.Image")));
            this.barRemoteCommand.Name = "barRemoteCommand";
            // 
            // barShowAlarms
            // 
            this.barShowAlarms.Caption = "Show alarms";
            this.barShowAlarms.Id = 11;
            this.barShowAlarms.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barShowAlarms.ImageOptions.Image")));
            this.barShowAlarms.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barShowAlarms.ImageOptions.LargeImage")));
            this.barShowAlarms.Name = "barShowAlarms";
            this.barShowAlarms.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnShowAlarmsItemClick);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupMain});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1147, 528);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // groupMain
            // 
            this.groupMain.CustomizationFormText = "groupMain";
            this.groupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.itemGridControl1});
            this.groupMain.Location = new System.Drawing.Point(0, 0);
            this.groupMain.Name = "groupMain";
            this.groupMain.Size = new System.Drawing.Size(1143, 524);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.standaloneBarDockControl1;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1119, 24);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // itemGridControl1
            // 
            this.itemGridControl1.Control = this.gridControl1;
            this.itemGridControl1.CustomizationFormText = "itemGridControl1";
            this.itemGridControl1.Location = new System.Drawing.Point(0, 24);
            this.itemGridControl1.Name = "itemGridControl1";
            this.itemGridControl1.Size = new System.Drawing.Size(1119, 455);
            this.itemGridControl1.TextSize = new System.Drawing.Size(0, 0);
            this.itemGridControl1.TextVisible = false;
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 3";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Custom 3";
            // 
            // FireProtectionSystemInputsMonitorView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.DoubleBuffered = true;
            this.Name = "FireProtectionSystemInputsMonitorView";
            this.Size = new System.Drawing.Size(1147, 548);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputTypeStateRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerStorage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraScheduler.SchedulerStorage schedulerStorage;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        protected DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider errorProvider;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl1;
        private DevExpress.XtraLayout.LayoutControlGroup groupMain;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraLayout.LayoutControlItem itemGridControl1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnState;
        private DevExpress.XtraBars.BarButtonItem btnRemoteCommand;
        private DevExpress.XtraBars.BarCheckItem btnCheckCursorOnLatestChange;
        private DevExpress.XtraBars.BarButtonItem barRemoteCommand;
        private DevExpress.XtraBars.BarButtonItem btnHelp;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnShowPreview;
        private DevExpress.XtraBars.BarStaticItem FilterBarLabel;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAlarm;
        private DevExpress.XtraBars.BarButtonItem btnShowAlarms;
        private DevExpress.XtraBars.BarButtonItem barShowAlarms;
        private DevExpress.XtraBars.BarButtonItem btnConfirmAlarm;
        private DevExpress.XtraBars.BarButtonItem btnReport;
        private DevExpress.XtraBars.BarSubItem btnCommands;
        private DevExpress.XtraBars.BarButtonItem btnShowEventLog;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit inputTypeStateRepository;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnVendorMessage;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnVirtualTerminal;
        private DevExpress.XtraBars.BarButtonItem btnRestoreColumns;
        private DevExpress.XtraBars.BarButtonItem btnSelectColumns;
        private DevExpress.XtraBars.BarButtonItem btnSaveLayout;
    }
}
