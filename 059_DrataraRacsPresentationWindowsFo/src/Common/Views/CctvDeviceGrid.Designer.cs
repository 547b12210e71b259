namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    partial class CctvDeviceGrid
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

        private void InitializeComponent()
        {
            this.gridControlCctvDevices = new DevExpress.XtraGrid.GridControl();
            this.gridViewCctvDevices = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnDeviceName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnChannelDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lueFilters = new DevExpress.XtraEditors.LookUpEdit();
            this.lblMonitorEvents = new DevExpress.XtraEditors.LabelControl();
            this.checkMonitorEvents = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemFilters = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridColumnPlayStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEditPlayStatus = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCctvDevices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCctvDevices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueFilters.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMonitorEvents.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFilters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEditPlayStatus)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlCctvDevices
            // 
            this.gridControlCctvDevices.AllowDrop = true;
            this.gridControlCctvDevices.Location = new System.Drawing.Point(2, 48);
            this.gridControlCctvDevices.MainView = this.gridViewCctvDevices;
            this.gridControlCctvDevices.Name = "gridControlCctvDevices";
            this.gridControlCctvDevices.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEditPlayStatus});
            this.gridControlCctvDevices.Size = new System.Drawing.Size(275, 440);
            this.gridControlCctvDevices.TabIndex = 1;
            this.gridControlCctvDevices.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCctvDevices});
            // 
            // gridViewCctvDevices
            // 
            this.gridViewCctvDevices.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnPlayStatus,
            this.gridColumnDeviceName,
            this.gridColumnChannelDescription});
            this.gridViewCctvDevices.GridControl = this.gridControlCctvDevices;
            this.gridViewCctvDevices.GroupCount = 1;
            this.gridViewCctvDevices.Name = "gridViewCctvDevices";
            this.gridViewCctvDevices.OptionsBehavior.Editable = false;
            this.gridViewCctvDevices.OptionsView.ShowGroupPanel = false;
            this.gridViewCctvDevices.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnDeviceName, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridViewCctvDevices.CustomDrawGroupRow += new DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler(this.GridViewCctvDevicesCustomDrawGroupRow);
            this.gridViewCctvDevices.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.GridViewCctvDevices_RowStyle);
            this.gridViewCctvDevices.CustomRowFilter += new DevExpress.XtraGrid.Views.Base.RowFilterEventHandler(this.GridViewCctvDevicesCustomRowFilter);
            // 
            // gridColumnDeviceName
            // 
            this.gridColumnDeviceName.FieldName = "DeviceName";
            this.gridColumnDeviceName.Name = "gridColumnDeviceName";
            this.gridColumnDeviceName.OptionsColumn.AllowEdit = false;
            this.gridColumnDeviceName.OptionsColumn.AllowFocus = false;
            this.gridColumnDeviceName.OptionsColumn.ShowCaption = false;
            this.gridColumnDeviceName.Visible = true;
            this.gridColumnDeviceName.VisibleIndex = 0;
            // 
            // gridColumnChannelDescription
            // 
            this.gridColumnChannelDescription.Caption = "Cctv Devices' channels";
            this.gridColumnChannelDescription.FieldName = "ChannelDescription";
            this.gridColumnChannelDescription.Name = "gridColumnChannelDescription";
            this.gridColumnChannelDescription.OptionsColumn.AllowEdit = false;
            this.gridColumnChannelDescription.OptionsColumn.AllowFocus = false;
            this.gridColumnChannelDescription.Visible = true;
            this.gridColumnChannelDescription.VisibleIndex = 1;
            this.gridColumnChannelDescription.Width = 188;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.lueFilters);
            this.layoutControl1.Controls.Add(this.lblMonitorEvents);
            this.layoutControl1.Controls.Add(this.gridControlCctvDevices);
            this.layoutControl1.Controls.Add(this.checkMonitorEvents);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(279, 490);
            this.layoutControl1.TabIndex = 2;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lueFilters
            // 
            this.lueFilters.Location = new System.Drawing.Point(45, 24);
            this.lueFilters.Name = "lueFilters";
            this.lueFilters.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.lueFilters.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "DisplayName")});
            this.lueFilters.Properties.DisplayMember = "DisplayName";
            this.lueFilters.Properties.NullText = "";
            this.lueFilters.Properties.ShowHeader = false;
            this.lueFilters.Properties.ValueMember = "ID";
            this.lueFilters.Size = new System.Drawing.Size(232, 20);
            this.lueFilters.StyleController = this.layoutControl1;
            this.lueFilters.TabIndex = 6;
            // 
            // lblMonitorEvents
            // 
            this.lblMonitorEvents.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblMonitorEvents.Location = new System.Drawing.Point(24, 4);
            this.lblMonitorEvents.Name = "lblMonitorEvents";
            this.lblMonitorEvents.Size = new System.Drawing.Size(253, 13);
            this.lblMonitorEvents.StyleController = this.layoutControl1;
            this.lblMonitorEvents.TabIndex = 4;
            this.lblMonitorEvents.Text = "Monitor events";
            // 
            // checkMonitorEvents
            // 
            this.checkMonitorEvents.AutoSizeInLayoutControl = true;
            this.checkMonitorEvents.Location = new System.Drawing.Point(2, 2);
            this.checkMonitorEvents.Name = "checkMonitorEvents";
            this.checkMonitorEvents.Properties.Appearance.Options.UseTextOptions = true;
            this.checkMonitorEvents.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.checkMonitorEvents.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.checkMonitorEvents.Properties.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.checkMonitorEvents.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.checkMonitorEvents.Properties.AppearanceFocused.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.checkMonitorEvents.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.checkMonitorEvents.Properties.AppearanceReadOnly.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.checkMonitorEvents.Properties.Caption = "";
            this.checkMonitorEvents.Properties.FullFocusRect = true;
            this.checkMonitorEvents.Size = new System.Drawing.Size(18, 18);
            this.checkMonitorEvents.StyleController = this.layoutControl1;
            this.checkMonitorEvents.TabIndex = 0;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.itemFilters});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(279, 490);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem1.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.layoutControlItem1.Control = this.checkMonitorEvents;
            this.layoutControlItem1.CustomizationFormText = "Monitor events events events events events test test test test test dupa tupa dupa dupa";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(22, 22);
            this.layoutControlItem1.Text = "Monitor events events events events events test test test test test dupa tupa dupa dupa";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            this.layoutControlItem1.TrimClientAreaToControl = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.gridControlCctvDevices;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(279, 444);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.lblMonitorEvents;
            this.layoutControlItem4.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(22, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(257, 22);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            this.layoutControlItem4.TrimClientAreaToControl = false;
            // 
            // itemFilters
            // 
            this.itemFilters.Control = this.lueFilters;
            this.itemFilters.CustomizationFormText = "Filter: ";
            this.itemFilters.Location = new System.Drawing.Point(0, 22);
            this.itemFilters.Name = "itemFilters";
            this.itemFilters.Size = new System.Drawing.Size(279, 24);
            this.itemFilters.Text = "Filter: ";
            this.itemFilters.TextSize = new System.Drawing.Size(31, 13);
            // 
            // gridColumnPlayStatus
            // 
            this.gridColumnPlayStatus.Caption = "gridColumn1";
            this.gridColumnPlayStatus.ColumnEdit = this.repositoryItemPictureEditPlayStatus;
            this.gridColumnPlayStatus.FieldName = "PlayStatus";
            this.gridColumnPlayStatus.MaxWidth = 20;
            this.gridColumnPlayStatus.Name = "gridColumnPlayStatus";
            this.gridColumnPlayStatus.OptionsColumn.AllowEdit = false;
            this.gridColumnPlayStatus.OptionsColumn.AllowFocus = false;
            this.gridColumnPlayStatus.OptionsColumn.FixedWidth = true;
            this.gridColumnPlayStatus.OptionsColumn.ShowCaption = false;
            this.gridColumnPlayStatus.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.gridColumnPlayStatus.Visible = true;
            this.gridColumnPlayStatus.VisibleIndex = 0;
            this.gridColumnPlayStatus.Width = 20;
            // 
            // repositoryItemPictureEditPlayStatus
            // 
            this.repositoryItemPictureEditPlayStatus.Name = "repositoryItemPictureEditPlayStatus";
            this.repositoryItemPictureEditPlayStatus.NullText = " ";
            // 
            // CctvDeviceGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "CctvDeviceGrid";
            this.Size = new System.Drawing.Size(279, 490);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCctvDevices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCctvDevices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lueFilters.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMonitorEvents.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFilters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEditPlayStatus)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gridControlCctvDevices;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCctvDevices;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDeviceName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnChannelDescription;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.CheckEdit checkMonitorEvents;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.LabelControl lblMonitorEvents;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem itemFilters;
        private DevExpress.XtraEditors.LookUpEdit lueFilters;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPlayStatus;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEditPlayStatus;
    }
}
