namespace Dratara.Presentation.Components
{
    partial class PTZControl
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
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lblDeviceName = new DevExpress.XtraEditors.LabelControl();
            this.lblChannelName = new DevExpress.XtraEditors.LabelControl();
            this.tablePanel2 = new DevExpress.Utils.Layout.TablePanel();
            this.btnIrisOpen = new DevExpress.XtraEditors.SimpleButton();
            this.btnIrisClose = new DevExpress.XtraEditors.SimpleButton();
            this.lblIris = new DevExpress.XtraEditors.LabelControl();
            this.btnZoomIn = new DevExpress.XtraEditors.SimpleButton();
            this.btnFocusNear = new DevExpress.XtraEditors.SimpleButton();
            this.lblZoom = new DevExpress.XtraEditors.LabelControl();
            this.lblFocus = new DevExpress.XtraEditors.LabelControl();
            this.btnZoomOut = new DevExpress.XtraEditors.SimpleButton();
            this.btnFocusFar = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlPresetTours = new DevExpress.XtraGrid.GridControl();
            this.gridViewCruises = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCruiseButton = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cruiseIdColumnButtonEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridControlPresets = new DevExpress.XtraGrid.GridControl();
            this.gridViewPresets = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdColumnID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnPresetId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.presetIdColumnButtonEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.barSpeed = new DevExpress.XtraEditors.TrackBarControl();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.btnDownRight = new DevExpress.XtraEditors.SimpleButton();
            this.btnDown = new DevExpress.XtraEditors.SimpleButton();
            this.btnDownLeft = new DevExpress.XtraEditors.SimpleButton();
            this.btnRight = new DevExpress.XtraEditors.SimpleButton();
            this.btnLeft = new DevExpress.XtraEditors.SimpleButton();
            this.btnUpRight = new DevExpress.XtraEditors.SimpleButton();
            this.btnUp = new DevExpress.XtraEditors.SimpleButton();
            this.btnUpLeft = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupDirections = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemDirectionalButtons = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemLabelChannelName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemLabelDeviceName = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabbedControlGroup = new DevExpress.XtraLayout.TabbedControlGroup();
            this.groupPresets = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemGridPresets = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupCruises = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemGridCruises = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupOtherPtzControl = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemSpeedBar = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).BeginInit();
            this.tablePanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPresetTours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCruises)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cruiseIdColumnButtonEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPresets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPresets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetIdColumnButtonEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barSpeed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDirections)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDirectionalButtons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLabelChannelName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLabelDeviceName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPresets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGridPresets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupCruises)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGridCruises)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupOtherPtzControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSpeedBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.lblDeviceName);
            this.layoutControl1.Controls.Add(this.lblChannelName);
            this.layoutControl1.Controls.Add(this.tablePanel2);
            this.layoutControl1.Controls.Add(this.gridControlPresetTours);
            this.layoutControl1.Controls.Add(this.gridControlPresets);
            this.layoutControl1.Controls.Add(this.barSpeed);
            this.layoutControl1.Controls.Add(this.tablePanel1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(203, 660);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lblDeviceName
            // 
            this.lblDeviceName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblDeviceName.Appearance.Options.UseFont = true;
            this.lblDeviceName.Appearance.Options.UseTextOptions = true;
            this.lblDeviceName.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblDeviceName.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblDeviceName.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lblDeviceName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblDeviceName.Location = new System.Drawing.Point(3, 3);
            this.lblDeviceName.Name = "lblDeviceName";
            this.lblDeviceName.Padding = new System.Windows.Forms.Padding(4, 4, 4, 1);
            this.lblDeviceName.Size = new System.Drawing.Size(197, 18);
            this.lblDeviceName.StyleController = this.layoutControl1;
            this.lblDeviceName.TabIndex = 17;
            this.lblDeviceName.Text = "Device Name";
            // 
            // lblChannelName
            // 
            this.lblChannelName.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lblChannelName.Appearance.Options.UseFont = true;
            this.lblChannelName.Appearance.Options.UseTextOptions = true;
            this.lblChannelName.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblChannelName.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblChannelName.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lblChannelName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblChannelName.Location = new System.Drawing.Point(3, 27);
            this.lblChannelName.Name = "lblChannelName";
            this.lblChannelName.Padding = new System.Windows.Forms.Padding(4, 1, 4, 4);
            this.lblChannelName.Size = new System.Drawing.Size(197, 18);
            this.lblChannelName.StyleController = this.layoutControl1;
            this.lblChannelName.TabIndex = 16;
            this.lblChannelName.Text = "ChannelName";
            // 
            // tablePanel2
            // 
            this.tablePanel2.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 35.6F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 33.24F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 37.76F)});
            this.tablePanel2.Controls.Add(this.btnIrisOpen);
            this.tablePanel2.Controls.Add(this.btnIrisClose);
            this.tablePanel2.Controls.Add(this.lblIris);
            this.tablePanel2.Controls.Add(this.btnZoomIn);
            this.tablePanel2.Controls.Add(this.btnFocusNear);
            this.tablePanel2.Controls.Add(this.lblZoom);
            this.tablePanel2.Controls.Add(this.lblFocus);
            this.tablePanel2.Controls.Add(this.btnZoomOut);
            this.tablePanel2.Controls.Add(this.btnFocusFar);
            this.tablePanel2.Location = new System.Drawing.Point(3, 280);
            this.tablePanel2.MaximumSize = new System.Drawing.Size(0, 78);
            this.tablePanel2.MinimumSize = new System.Drawing.Size(0, 78);
            this.tablePanel2.Name = "tablePanel2";
            this.tablePanel2.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 27F)});
            this.tablePanel2.Size = new System.Drawing.Size(197, 78);
            this.tablePanel2.TabIndex = 15;
            // 
            // btnIrisOpen
            // 
            this.tablePanel2.SetColumn(this.btnIrisOpen, 2);
            this.btnIrisOpen.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnIrisOpen.Location = new System.Drawing.Point(162, 55);
            this.btnIrisOpen.Name = "btnIrisOpen";
            this.tablePanel2.SetRow(this.btnIrisOpen, 2);
            this.btnIrisOpen.Size = new System.Drawing.Size(32, 20);
            this.btnIrisOpen.TabIndex = 17;
            this.btnIrisOpen.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnIrisOpen_MouseDown);
            this.btnIrisOpen.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BtnMouseUp);
            // 
            // btnIrisClose
            // 
            this.tablePanel2.SetColumn(this.btnIrisClose, 0);
            this.btnIrisClose.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnIrisClose.Location = new System.Drawing.Point(3, 55);
            this.btnIrisClose.Name = "btnIrisClose";
            this.tablePanel2.SetRow(this.btnIrisClose, 2);
            this.btnIrisClose.Size = new System.Drawing.Size(30, 20);
            this.btnIrisClose.TabIndex = 16;
            this.btnIrisClose.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnIrisClose_MouseDown);
            this.btnIrisClose.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BtnMouseUp);
            // 
            // lblIris
            // 
            this.lblIris.Appearance.Options.UseTextOptions = true;
            this.lblIris.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblIris.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tablePanel2.SetColumn(this.lblIris, 1);
            this.lblIris.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblIris.Location = new System.Drawing.Point(39, 55);
            this.lblIris.Name = "lblIris";
            this.tablePanel2.SetRow(this.lblIris, 2);
            this.lblIris.Size = new System.Drawing.Size(118, 20);
            this.lblIris.TabIndex = 15;
            this.lblIris.Text = "Iris";
            // 
            // btnZoomIn
            // 
            this.tablePanel2.SetColumn(this.btnZoomIn, 2);
            this.btnZoomIn.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnZoomIn.Location = new System.Drawing.Point(162, 3);
            this.btnZoomIn.Name = "btnZoomIn";
            this.tablePanel2.SetRow(this.btnZoomIn, 0);
            this.btnZoomIn.Size = new System.Drawing.Size(32, 19);
            this.btnZoomIn.TabIndex = 7;
            this.btnZoomIn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnZoomIn_MouseDown);
            this.btnZoomIn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BtnMouseUp);
            // 
            // btnFocusNear
            // 
            this.tablePanel2.SetColumn(this.btnFocusNear, 2);
            this.btnFocusNear.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnFocusNear.Location = new System.Drawing.Point(162, 30);
            this.btnFocusNear.Name = "btnFocusNear";
            this.tablePanel2.SetRow(this.btnFocusNear, 1);
            this.btnFocusNear.Size = new System.Drawing.Size(32, 18);
            this.btnFocusNear.TabIndex = 9;
            this.btnFocusNear.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnFocusNear_MouseDown);
            this.btnFocusNear.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BtnMouseUp);
            // 
            // lblZoom
            // 
            this.lblZoom.Appearance.Options.UseTextOptions = true;
            this.lblZoom.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblZoom.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tablePanel2.SetColumn(this.lblZoom, 1);
            this.lblZoom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblZoom.Location = new System.Drawing.Point(39, 3);
            this.lblZoom.Name = "lblZoom";
            this.tablePanel2.SetRow(this.lblZoom, 0);
            this.lblZoom.Size = new System.Drawing.Size(118, 20);
            this.lblZoom.TabIndex = 13;
            this.lblZoom.Text = "Zoom";
            // 
            // lblFocus
            // 
            this.lblFocus.Appearance.Options.UseTextOptions = true;
            this.lblFocus.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblFocus.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tablePanel2.SetColumn(this.lblFocus, 1);
            this.lblFocus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFocus.Location = new System.Drawing.Point(39, 29);
            this.lblFocus.Name = "lblFocus";
            this.tablePanel2.SetRow(this.lblFocus, 1);
            this.lblFocus.Size = new System.Drawing.Size(118, 20);
            this.lblFocus.TabIndex = 14;
            this.lblFocus.Text = "Focus";
            // 
            // btnZoomOut
            // 
            this.tablePanel2.SetColumn(this.btnZoomOut, 0);
            this.btnZoomOut.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnZoomOut.Location = new System.Drawing.Point(3, 3);
            this.btnZoomOut.Name = "btnZoomOut";
            this.tablePanel2.SetRow(this.btnZoomOut, 0);
            this.btnZoomOut.Size = new System.Drawing.Size(30, 19);
            this.btnZoomOut.TabIndex = 6;
            this.btnZoomOut.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnZoomOut_MouseDown);
            this.btnZoomOut.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BtnMouseUp);
            // 
            // btnFocusFar
            // 
            this.tablePanel2.SetColumn(this.btnFocusFar, 0);
            this.btnFocusFar.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnFocusFar.Location = new System.Drawing.Point(3, 30);
            this.btnFocusFar.Name = "btnFocusFar";
            this.tablePanel2.SetRow(this.btnFocusFar, 1);
            this.btnFocusFar.Size = new System.Drawing.Size(30, 18);
            this.btnFocusFar.TabIndex = 8;
            this.btnFocusFar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnFocusFar_MouseDown);
            this.btnFocusFar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BtnMouseUp);
            // 
            // gridControlPresetTours
            // 
            this.gridControlPresetTours.Location = new System.Drawing.Point(11, 401);
            this.gridControlPresetTours.MainView = this.gridViewCruises;
            this.gridControlPresetTours.Name = "gridControlPresetTours";
            this.gridControlPresetTours.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cruiseIdColumnButtonEdit});
            this.gridControlPresetTours.Size = new System.Drawing.Size(181, 248);
            this.gridControlPresetTours.TabIndex = 12;
            this.gridControlPresetTours.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCruises});
            // 
            // gridViewCruises
            // 
            this.gridViewCruises.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnID,
            this.gridColumnName,
            this.gridColumnCruiseButton});
            this.gridViewCruises.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewCruises.GridControl = this.gridControlPresetTours;
            this.gridViewCruises.Name = "gridViewCruises";
            this.gridViewCruises.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewCruises.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewCruises.OptionsBehavior.KeepFocusedRowOnUpdate = false;
            this.gridViewCruises.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewCruises.OptionsCustomization.AllowColumnResizing = false;
            this.gridViewCruises.OptionsCustomization.AllowFilter = false;
            this.gridViewCruises.OptionsCustomization.AllowGroup = false;
            this.gridViewCruises.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewCruises.OptionsCustomization.AllowSort = false;
            this.gridViewCruises.OptionsCustomization.UseAdvancedCustomizationForm = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewCruises.OptionsNavigation.AutoMoveRowFocus = false;
            this.gridViewCruises.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewCruises.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridViewCruises.OptionsView.ShowColumnHeaders = false;
            this.gridViewCruises.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridViewCruises.OptionsView.ShowGroupPanel = false;
            this.gridViewCruises.OptionsView.ShowIndicator = false;
            this.gridViewCruises.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnID, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridColumnID
            // 
            this.gridColumnID.FieldName = "ID";
            this.gridColumnID.Name = "gridColumnID";
            // 
            // gridColumnName
            // 
            this.gridColumnName.FieldName = "Name";
            this.gridColumnName.Name = "gridColumnName";
            this.gridColumnName.OptionsColumn.AllowEdit = false;
            this.gridColumnName.OptionsColumn.AllowFocus = false;
            this.gridColumnName.Visible = true;
            this.gridColumnName.VisibleIndex = 0;
            // 
            // gridColumnCruiseButton
            // 
            this.gridColumnCruiseButton.ColumnEdit = this.cruiseIdColumnButtonEdit;
            this.gridColumnCruiseButton.FieldName = "CruiseId";
            this.gridColumnCruiseButton.Name = "gridColumnCruiseButton";
            this.gridColumnCruiseButton.Visible = true;
            this.gridColumnCruiseButton.VisibleIndex = 1;
            // 
            // cruiseIdColumnButtonEdit
            // 
            this.cruiseIdColumnButtonEdit.AutoHeight = false;
            this.cruiseIdColumnButtonEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.cruiseIdColumnButtonEdit.Name = "cruiseIdColumnButtonEdit";
            this.cruiseIdColumnButtonEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // gridControlPresets
            // 
            this.gridControlPresets.Location = new System.Drawing.Point(11, 401);
            this.gridControlPresets.MainView = this.gridViewPresets;
            this.gridControlPresets.Name = "gridControlPresets";
            this.gridControlPresets.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.presetIdColumnButtonEdit});
            this.gridControlPresets.Size = new System.Drawing.Size(181, 248);
            this.gridControlPresets.TabIndex = 11;
            this.gridControlPresets.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPresets});
            // 
            // gridViewPresets
            // 
            this.gridViewPresets.Appearance.FocusedCell.BorderColor = System.Drawing.Color.Transparent;
            this.gridViewPresets.Appearance.FocusedCell.Options.UseBorderColor = true;
            this.gridViewPresets.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.grdColumnID,
            this.columnName,
            this.columnPresetId});
            this.gridViewPresets.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewPresets.GridControl = this.gridControlPresets;
            this.gridViewPresets.Name = "gridViewPresets";
            this.gridViewPresets.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewPresets.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewPresets.OptionsBehavior.AutoSelectAllInEditor = false;
            this.gridViewPresets.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewPresets.OptionsCustomization.AllowColumnResizing = false;
            this.gridViewPresets.OptionsCustomization.AllowFilter = false;
            this.gridViewPresets.OptionsCustomization.AllowGroup = false;
            this.gridViewPresets.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewPresets.OptionsCustomization.AllowSort = false;
            this.gridViewPresets.OptionsCustomization.UseAdvancedCustomizationForm = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewPresets.OptionsNavigation.AutoMoveRowFocus = false;
            this.gridViewPresets.OptionsScrollAnnotations.ShowSelectedRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewPresets.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewPresets.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridViewPresets.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridViewPresets.OptionsSelection.EnableAppearanceHotTrackedRow = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewPresets.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewPresets.OptionsSelection.ShowCheckBoxSelectorInGroupRow = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewPresets.OptionsSelection.UseIndicatorForSelection = false;
            this.gridViewPresets.OptionsView.ShowColumnHeaders = false;
            this.gridViewPresets.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridViewPresets.OptionsView.ShowGroupPanel = false;
            this.gridViewPresets.OptionsView.ShowIndicator = false;
            this.gridViewPresets.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.grdColumnID, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // grdColumnID
            // 
            this.grdColumnID.Caption = "gridColumn2";
            this.grdColumnID.FieldName = "ID";
            this.grdColumnID.Name = "grdColumnID";
            // 
            // columnName
            // 
            this.columnName.FieldName = "Name";
            this.columnName.Name = "columnName";
            this.columnName.OptionsColumn.AllowEdit = false;
            this.columnName.Visible = true;
            this.columnName.VisibleIndex = 0;
            // 
            // columnPresetId
            // 
            this.columnPresetId.ColumnEdit = this.presetIdColumnButtonEdit;
            this.columnPresetId.FieldName = "PresetId";
            this.columnPresetId.Name = "columnPresetId";
            this.columnPresetId.Visible = true;
            this.columnPresetId.VisibleIndex = 1;
            // 
            // presetIdColumnButtonEdit
            // 
            this.presetIdColumnButtonEdit.AdvancedModeOptions.AllowSelectionAnimation = DevExpress.Utils.DefaultBoolean.False;
            this.presetIdColumnButtonEdit.AdvancedModeOptions.SelectionColor = System.Drawing.Color.Transparent;
            this.presetIdColumnButtonEdit.AllowFocused = false;
            this.presetIdColumnButtonEdit.AppearanceFocused.BorderColor = System.Drawing.Color.Transparent;
            this.presetIdColumnButtonEdit.AppearanceFocused.Options.UseBorderColor = true;
            this.presetIdColumnButtonEdit.AutoHeight = false;
            this.presetIdColumnButtonEdit.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.presetIdColumnButtonEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.presetIdColumnButtonEdit.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.presetIdColumnButtonEdit.Name = "presetIdColumnButtonEdit";
            this.presetIdColumnButtonEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // barSpeed
            // 
            this.barSpeed.EditValue = 50;
            this.barSpeed.Location = new System.Drawing.Point(48, 251);
            this.barSpeed.Name = "barSpeed";
            this.barSpeed.Properties.Alignment = DevExpress.Utils.VertAlignment.Center;
            this.barSpeed.Properties.AutoSize = false;
            this.barSpeed.Properties.LargeChange = 0;
            this.barSpeed.Properties.Maximum = 100;
            this.barSpeed.Properties.TickStyle = System.Windows.Forms.TickStyle.None;
            this.barSpeed.Size = new System.Drawing.Size(153, 24);
            this.barSpeed.StyleController = this.layoutControl1;
            this.barSpeed.TabIndex = 5;
            this.barSpeed.Value = 50;
            // 
            // tablePanel1
            // 
            this.tablePanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
            this.tablePanel1.Controls.Add(this.btnDownRight);
            this.tablePanel1.Controls.Add(this.btnDown);
            this.tablePanel1.Controls.Add(this.btnDownLeft);
            this.tablePanel1.Controls.Add(this.btnRight);
            this.tablePanel1.Controls.Add(this.btnLeft);
            this.tablePanel1.Controls.Add(this.btnUpRight);
            this.tablePanel1.Controls.Add(this.btnUp);
            this.tablePanel1.Controls.Add(this.btnUpLeft);
            this.tablePanel1.Location = new System.Drawing.Point(5, 51);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            this.tablePanel1.Size = new System.Drawing.Size(192, 193);
            this.tablePanel1.TabIndex = 4;
            // 
            // btnDownRight
            // 
            this.btnDownRight.AllowFocus = false;
            this.tablePanel1.SetColumn(this.btnDownRight, 2);
            this.btnDownRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDownRight.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.btnDownRight.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.btnDownRight.Location = new System.Drawing.Point(133, 131);
            this.btnDownRight.Name = "btnDownRight";
            this.btnDownRight.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.tablePanel1.SetRow(this.btnDownRight, 2);
            this.btnDownRight.Size = new System.Drawing.Size(56, 59);
            this.btnDownRight.TabIndex = 7;
            this.btnDownRight.SizeChanged += new System.EventHandler(this.DirectionalBtnSizeChanged);
            this.btnDownRight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnRightDown_MouseDown);
            this.btnDownRight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BtnMouseUp);
            // 
            // btnDown
            // 
            this.btnDown.AllowFocus = false;
            this.tablePanel1.SetColumn(this.btnDown, 1);
            this.btnDown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDown.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.btnDown.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDown.ImageOptions.SvgImageSize = new System.Drawing.Size(50, 50);
            this.btnDown.Location = new System.Drawing.Point(71, 131);
            this.btnDown.Name = "btnDown";
            this.btnDown.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.tablePanel1.SetRow(this.btnDown, 2);
            this.btnDown.Size = new System.Drawing.Size(56, 59);
            this.btnDown.TabIndex = 6;
            this.btnDown.SizeChanged += new System.EventHandler(this.DirectionalBtnSizeChanged);
            this.btnDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnDown_MouseDown);
            this.btnDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BtnMouseUp);
            // 
            // btnDownLeft
            // 
            this.btnDownLeft.AllowFocus = false;
            this.tablePanel1.SetColumn(this.btnDownLeft, 0);
            this.btnDownLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDownLeft.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.btnDownLeft.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopRight;
            this.btnDownLeft.Location = new System.Drawing.Point(3, 131);
            this.btnDownLeft.Name = "btnDownLeft";
            this.btnDownLeft.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.tablePanel1.SetRow(this.btnDownLeft, 2);
            this.btnDownLeft.Size = new System.Drawing.Size(62, 59);
            this.btnDownLeft.TabIndex = 5;
            this.btnDownLeft.SizeChanged += new System.EventHandler(this.DirectionalBtnSizeChanged);
            this.btnDownLeft.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnLeftDown_MouseDown);
            this.btnDownLeft.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BtnMouseUp);
            // 
            // btnRight
            // 
            this.btnRight.AllowFocus = false;
            this.tablePanel1.SetColumn(this.btnRight, 2);
            this.btnRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnRight.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.btnRight.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnRight.ImageOptions.SvgImageSize = new System.Drawing.Size(50, 50);
            this.btnRight.Location = new System.Drawing.Point(133, 67);
            this.btnRight.Name = "btnRight";
            this.btnRight.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.tablePanel1.SetRow(this.btnRight, 1);
            this.btnRight.Size = new System.Drawing.Size(56, 58);
            this.btnRight.TabIndex = 4;
            this.btnRight.SizeChanged += new System.EventHandler(this.DirectionalBtnSizeChanged);
            this.btnRight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnRight_MouseDown);
            this.btnRight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BtnMouseUp);
            // 
            // btnLeft
            // 
            this.btnLeft.AllowFocus = false;
            this.tablePanel1.SetColumn(this.btnLeft, 0);
            this.btnLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLeft.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.btnLeft.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLeft.ImageOptions.SvgImageSize = new System.Drawing.Size(50, 50);
            this.btnLeft.Location = new System.Drawing.Point(3, 67);
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.tablePanel1.SetRow(this.btnLeft, 1);
            this.btnLeft.Size = new System.Drawing.Size(62, 58);
            this.btnLeft.TabIndex = 3;
            this.btnLeft.SizeChanged += new System.EventHandler(this.DirectionalBtnSizeChanged);
            this.btnLeft.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnLeft_MouseDown);
            this.btnLeft.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BtnMouseUp);
            // 
            // btnUpRight
            // 
            this.btnUpRight.AllowFocus = false;
            this.btnUpRight.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnUpRight.Appearance.Options.UseBackColor = true;
            this.tablePanel1.SetColumn(this.btnUpRight, 2);
            this.btnUpRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnUpRight.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.btnUpRight.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.BottomLeft;
            this.btnUpRight.Location = new System.Drawing.Point(133, 3);
            this.btnUpRight.Name = "btnUpRight";
            this.btnUpRight.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.tablePanel1.SetRow(this.btnUpRight, 0);
            this.btnUpRight.Size = new System.Drawing.Size(56, 58);
            this.btnUpRight.TabIndex = 2;
            this.btnUpRight.SizeChanged += new System.EventHandler(this.DirectionalBtnSizeChanged);
            this.btnUpRight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnRightUp_MouseDown);
            this.btnUpRight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BtnMouseUp);
            // 
            // btnUp
            // 
            this.btnUp.AllowFocus = false;
            this.tablePanel1.SetColumn(this.btnUp, 1);
            this.btnUp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnUp.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.btnUp.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnUp.ImageOptions.SvgImageSize = new System.Drawing.Size(50, 50);
            this.btnUp.Location = new System.Drawing.Point(71, 3);
            this.btnUp.Name = "btnUp";
            this.btnUp.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.tablePanel1.SetRow(this.btnUp, 0);
            this.btnUp.Size = new System.Drawing.Size(56, 58);
            this.btnUp.TabIndex = 1;
            this.btnUp.SizeChanged += new System.EventHandler(this.DirectionalBtnSizeChanged);
            this.btnUp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnUp_MouseDown);
            this.btnUp.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BtnMouseUp);
            // 
            // btnUpLeft
            // 
            this.btnUpLeft.AllowFocus = false;
            this.tablePanel1.SetColumn(this.btnUpLeft, 0);
            this.btnUpLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnUpLeft.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.btnUpLeft.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.BottomRight;
            this.btnUpLeft.Location = new System.Drawing.Point(3, 3);
            this.btnUpLeft.Name = "btnUpLeft";
            this.btnUpLeft.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.tablePanel1.SetRow(this.btnUpLeft, 0);
            this.btnUpLeft.Size = new System.Drawing.Size(62, 58);
            this.btnUpLeft.TabIndex = 0;
            this.btnUpLeft.SizeChanged += new System.EventHandler(this.DirectionalBtnSizeChanged);
            this.btnUpLeft.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnLeftUp_MouseDown);
            this.btnUpLeft.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BtnMouseUp);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupDirections,
            this.tabbedControlGroup,
            this.groupOtherPtzControl});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(203, 660);
            this.Root.TextVisible = false;
            // 
            // groupDirections
            // 
            this.groupDirections.GroupBordersVisible = false;
            this.groupDirections.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemDirectionalButtons,
            this.itemLabelChannelName,
            this.itemLabelDeviceName});
            this.groupDirections.Location = new System.Drawing.Point(0, 0);
            this.groupDirections.Name = "groupDirections";
            this.groupDirections.Padding = new DevExpress.XtraLayout.Utils.Padding(20, 20, 20, 20);
            this.groupDirections.Size = new System.Drawing.Size(203, 247);
            // 
            // itemDirectionalButtons
            // 
            this.itemDirectionalButtons.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.itemDirectionalButtons.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.itemDirectionalButtons.Control = this.tablePanel1;
            this.itemDirectionalButtons.Location = new System.Drawing.Point(0, 48);
            this.itemDirectionalButtons.MaxSize = new System.Drawing.Size(198, 199);
            this.itemDirectionalButtons.MinSize = new System.Drawing.Size(198, 199);
            this.itemDirectionalButtons.Name = "itemDirectionalButtons";
            this.itemDirectionalButtons.Size = new System.Drawing.Size(203, 199);
            this.itemDirectionalButtons.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemDirectionalButtons.TextSize = new System.Drawing.Size(0, 0);
            this.itemDirectionalButtons.TextVisible = false;
            // 
            // itemLabelChannelName
            // 
            this.itemLabelChannelName.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.itemLabelChannelName.Control = this.lblChannelName;
            this.itemLabelChannelName.Location = new System.Drawing.Point(0, 24);
            this.itemLabelChannelName.Name = "itemLabelChannelName";
            this.itemLabelChannelName.Size = new System.Drawing.Size(203, 24);
            this.itemLabelChannelName.TextSize = new System.Drawing.Size(0, 0);
            this.itemLabelChannelName.TextVisible = false;
            this.itemLabelChannelName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // itemLabelDeviceName
            // 
            this.itemLabelDeviceName.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.itemLabelDeviceName.Control = this.lblDeviceName;
            this.itemLabelDeviceName.Location = new System.Drawing.Point(0, 0);
            this.itemLabelDeviceName.Name = "itemLabelDeviceName";
            this.itemLabelDeviceName.Size = new System.Drawing.Size(203, 24);
            this.itemLabelDeviceName.TextSize = new System.Drawing.Size(0, 0);
            this.itemLabelDeviceName.TextVisible = false;
            // 
            // tabbedControlGroup
            // 
            this.tabbedControlGroup.Location = new System.Drawing.Point(0, 361);
            this.tabbedControlGroup.Name = "tabbedControlGroup";
            this.tabbedControlGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.tabbedControlGroup.SelectedTabPage = this.groupPresets;
            this.tabbedControlGroup.Size = new System.Drawing.Size(203, 299);
            this.tabbedControlGroup.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupPresets,
            this.groupCruises});
            // 
            // groupPresets
            // 
            this.groupPresets.CustomizationFormText = "points";
            this.groupPresets.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemGridPresets});
            this.groupPresets.Location = new System.Drawing.Point(0, 0);
            this.groupPresets.Name = "groupPresets";
            this.groupPresets.Size = new System.Drawing.Size(187, 254);
            this.groupPresets.Text = "Presets";
            // 
            // itemGridPresets
            // 
            this.itemGridPresets.Control = this.gridControlPresets;
            this.itemGridPresets.Location = new System.Drawing.Point(0, 0);
            this.itemGridPresets.Name = "itemGridPresets";
            this.itemGridPresets.Size = new System.Drawing.Size(187, 254);
            this.itemGridPresets.TextSize = new System.Drawing.Size(0, 0);
            this.itemGridPresets.TextVisible = false;
            // 
            // groupCruises
            // 
            this.groupCruises.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemGridCruises});
            this.groupCruises.Location = new System.Drawing.Point(0, 0);
            this.groupCruises.Name = "groupCruises";
            this.groupCruises.Size = new System.Drawing.Size(187, 254);
            this.groupCruises.Text = "Cruises";
            // 
            // itemGridCruises
            // 
            this.itemGridCruises.Control = this.gridControlPresetTours;
            this.itemGridCruises.Location = new System.Drawing.Point(0, 0);
            this.itemGridCruises.Name = "itemGridCruises";
            this.itemGridCruises.Size = new System.Drawing.Size(187, 254);
            this.itemGridCruises.TextSize = new System.Drawing.Size(0, 0);
            this.itemGridCruises.TextVisible = false;
            // 
            // groupOtherPtzControl
            // 
            this.groupOtherPtzControl.GroupBordersVisible = false;
            this.groupOtherPtzControl.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemSpeedBar,
            this.layoutControlItem1});
            this.groupOtherPtzControl.Location = new System.Drawing.Point(0, 247);
            this.groupOtherPtzControl.Name = "groupOtherPtzControl";
            this.groupOtherPtzControl.Size = new System.Drawing.Size(203, 114);
            // 
            // itemSpeedBar
            // 
            this.itemSpeedBar.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemSpeedBar.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.itemSpeedBar.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.itemSpeedBar.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.itemSpeedBar.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.itemSpeedBar.Control = this.barSpeed;
            this.itemSpeedBar.Location = new System.Drawing.Point(0, 0);
            this.itemSpeedBar.MinSize = new System.Drawing.Size(91, 30);
            this.itemSpeedBar.Name = "itemSpeedBar";
            this.itemSpeedBar.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 4, 2);
            this.itemSpeedBar.Size = new System.Drawing.Size(203, 30);
            this.itemSpeedBar.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemSpeedBar.Text = "Speed";
            this.itemSpeedBar.TextSize = new System.Drawing.Size(30, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.tablePanel2;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(203, 84);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // PTZControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "PTZControl";
            this.Size = new System.Drawing.Size(203, 660);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).EndInit();
            this.tablePanel2.ResumeLayout(false);
            this.tablePanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPresetTours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCruises)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cruiseIdColumnButtonEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPresets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPresets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetIdColumnButtonEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barSpeed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDirections)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDirectionalButtons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLabelChannelName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLabelDeviceName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPresets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGridPresets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupCruises)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGridCruises)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupOtherPtzControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSpeedBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup groupDirections;
        private DevExpress.XtraEditors.SimpleButton btnFocusNear;
        private DevExpress.XtraEditors.SimpleButton btnFocusFar;
        private DevExpress.XtraEditors.SimpleButton btnZoomIn;
        private DevExpress.XtraEditors.SimpleButton btnZoomOut;
        private DevExpress.XtraEditors.TrackBarControl barSpeed;
        private DevExpress.XtraEditors.SimpleButton btnDownRight;
        private DevExpress.XtraEditors.SimpleButton btnDown;
        private DevExpress.XtraEditors.SimpleButton btnDownLeft;
        private DevExpress.XtraEditors.SimpleButton btnRight;
        private DevExpress.XtraEditors.SimpleButton btnLeft;
        private DevExpress.XtraEditors.SimpleButton btnUpRight;
        private DevExpress.XtraEditors.SimpleButton btnUp;
        private DevExpress.XtraEditors.SimpleButton btnUpLeft;
        private DevExpress.XtraLayout.LayoutControlItem itemSpeedBar;
        private DevExpress.XtraGrid.GridControl gridControlPresets;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPresets;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup;
        private DevExpress.XtraLayout.LayoutControlGroup groupPresets;
        private DevExpress.XtraLayout.LayoutControlItem itemGridPresets;
        private DevExpress.XtraGrid.Columns.GridColumn columnName;
        private DevExpress.XtraGrid.Columns.GridColumn columnPresetId;
        private DevExpress.XtraGrid.GridControl gridControlPresetTours;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCruises;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCruiseButton;
        private DevExpress.XtraLayout.LayoutControlGroup groupCruises;
        private DevExpress.XtraLayout.LayoutControlItem itemGridCruises;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit presetIdColumnButtonEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit cruiseIdColumnButtonEdit;
        private DevExpress.XtraEditors.LabelControl lblFocus;
        private DevExpress.XtraEditors.LabelControl lblZoom;
        private DevExpress.Utils.Layout.TablePanel tablePanel2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlGroup groupOtherPtzControl;
        private DevExpress.XtraLayout.LayoutControlItem itemDirectionalButtons;
        private DevExpress.XtraEditors.SimpleButton btnIrisOpen;
        private DevExpress.XtraEditors.SimpleButton btnIrisClose;
        private DevExpress.XtraEditors.LabelControl lblIris;
        private DevExpress.XtraGrid.Columns.GridColumn grdColumnID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnID;
        private DevExpress.XtraEditors.LabelControl lblChannelName;
        private DevExpress.XtraLayout.LayoutControlItem itemLabelChannelName;
        private DevExpress.XtraEditors.LabelControl lblDeviceName;
        private DevExpress.XtraLayout.LayoutControlItem itemLabelDeviceName;
    }
}
