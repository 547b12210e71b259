namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    partial class AccessRightsRulesGridView
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraScheduler.SchedulerStorage schedulerStorage;
        protected DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider errorProvider;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraGrid.GridControl gridControlRights;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAccessRights;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSelected;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnObjectName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSchedule;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit scheduleRepositoryLue;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit unavailableScheduleRepositoryLue;
        private DevExpress.XtraEditors.SimpleButton btnSelectAll;
        private DevExpress.XtraEditors.SimpleButton btnUnselectAll;
        private DevExpress.XtraLayout.LayoutControlItem itemSelectAll;
        private DevExpress.XtraLayout.LayoutControlItem itemUnselectAll;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.schedulerStorage = new DevExpress.XtraScheduler.SchedulerStorage(this.components);
            this.errorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnSelectAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnUnselectAll = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlRights = new DevExpress.XtraGrid.GridControl();
            this.gridViewAccessRights = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnObjectName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSchedule = new DevExpress.XtraGrid.Columns.GridColumn();
            this.scheduleRepositoryLue = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.unavailableScheduleRepositoryLue = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemSelectAll = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemUnselectAll = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerStorage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRights)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAccessRights)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scheduleRepositoryLue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unavailableScheduleRepositoryLue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSelectAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemUnselectAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.btnSelectAll);
            this.layoutControl1.Controls.Add(this.btnUnselectAll);
            this.layoutControl1.Controls.Add(this.gridControlRights);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(550, 378);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(2, 2);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(96, 22);
            this.btnSelectAll.StyleController = this.layoutControl1;
            this.btnSelectAll.TabIndex = 6;
            this.btnSelectAll.Text = "Select All";
            this.btnSelectAll.Click += new System.EventHandler(this.BtnSelectAllClick);
            // 
            // btnUnselectAll
            // 
            this.btnUnselectAll.Location = new System.Drawing.Point(102, 2);
            this.btnUnselectAll.Name = "btnUnselectAll";
            this.btnUnselectAll.Size = new System.Drawing.Size(96, 22);
            this.btnUnselectAll.StyleController = this.layoutControl1;
            this.btnUnselectAll.TabIndex = 5;
            this.btnUnselectAll.Text = "Unselect All";
            this.btnUnselectAll.Click += new System.EventHandler(this.BtnUnselectAllClick);
            // 
            // gridControlRights
            // 
            this.gridControlRights.Location = new System.Drawing.Point(2, 28);
            this.gridControlRights.MainView = this.gridViewAccessRights;
            this.gridControlRights.Name = "gridControlRights";
            this.gridControlRights.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.scheduleRepositoryLue});
            this.gridControlRights.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.unavailableScheduleRepositoryLue});
            this.gridControlRights.Size = new System.Drawing.Size(546, 348);
            this.gridControlRights.TabIndex = 4;
            this.gridControlRights.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAccessRights});
            // 
            // gridViewAccessRights
            // 
            this.gridViewAccessRights.ColumnPanelRowHeight = 60;
            this.gridViewAccessRights.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnSelected,
            this.gridColumnObjectName,
            this.gridColumnSchedule});
            this.gridViewAccessRights.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewAccessRights.GridControl = this.gridControlRights;
            this.gridViewAccessRights.Name = "gridViewAccessRights";
            this.gridViewAccessRights.OptionsView.ShowAutoFilterRow = true;
            this.gridViewAccessRights.OptionsView.ShowGroupPanel = false;
            this.gridViewAccessRights.OptionsView.ShowIndicator = false;
            // 
            // gridColumnSelected
            // 
            this.gridColumnSelected.FieldName = "Selected";
            this.gridColumnSelected.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridColumnSelected.Name = "gridColumnSelected";
            this.gridColumnSelected.OptionsColumn.FixedWidth = true;
            this.gridColumnSelected.OptionsColumn.ShowCaption = false;
            this.gridColumnSelected.Visible = true;
            this.gridColumnSelected.VisibleIndex = 0;
            this.gridColumnSelected.Width = 50;
            // 
            // gridColumnObjectName
            // 
            this.gridColumnObjectName.Caption = "Object Name";
            this.gridColumnObjectName.FieldName = "ObjectName";
            this.gridColumnObjectName.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridColumnObjectName.Name = "gridColumnObjectName";
            this.gridColumnObjectName.OptionsColumn.AllowEdit = false;
            this.gridColumnObjectName.OptionsColumn.AllowFocus = false;
            this.gridColumnObjectName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumnObjectName.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            this.gridColumnObjectName.Visible = true;
            this.gridColumnObjectName.VisibleIndex = 1;
            this.gridColumnObjectName.Width = 246;
            // 
            // gridColumnSchedule
            // 
            this.gridColumnSchedule.Caption = "Schedule";
            this.gridColumnSchedule.ColumnEdit = this.scheduleRepositoryLue;
            this.gridColumnSchedule.FieldName = "ScheduleID";
            this.gridColumnSchedule.Name = "gridColumnSchedule";
            this.gridColumnSchedule.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnSchedule.OptionsFilter.AllowFilter = false;
            this.gridColumnSchedule.Visible = true;
            this.gridColumnSchedule.VisibleIndex = 2;
            this.gridColumnSchedule.Width = 246;
            // 
            // scheduleRepositoryLue
            // 
            this.scheduleRepositoryLue.AutoHeight = false;
            this.scheduleRepositoryLue.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.scheduleRepositoryLue.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Name", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.scheduleRepositoryLue.DisplayMember = "DisplayName";
            this.scheduleRepositoryLue.Name = "scheduleRepositoryLue";
            this.scheduleRepositoryLue.ShowHeader = false;
            this.scheduleRepositoryLue.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.scheduleRepositoryLue.ValueMember = "ID";
            this.scheduleRepositoryLue.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ScheduleRepositoryItemButtonClick);
            // 
            // unavailableScheduleRepositoryLue
            // 
            this.unavailableScheduleRepositoryLue.AutoHeight = false;
            this.unavailableScheduleRepositoryLue.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.unavailableScheduleRepositoryLue.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Name", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.unavailableScheduleRepositoryLue.DisplayMember = "DisplayName";
            this.unavailableScheduleRepositoryLue.Name = "unavailableScheduleRepositoryLue";
            this.unavailableScheduleRepositoryLue.ShowHeader = false;
            this.unavailableScheduleRepositoryLue.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.unavailableScheduleRepositoryLue.ValueMember = "ID";
            this.unavailableScheduleRepositoryLue.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ScheduleRepositoryItemButtonClick);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.itemSelectAll,
            this.itemUnselectAll,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(550, 378);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControlRights;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(550, 352);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // itemSelectAll
            // 
            this.itemSelectAll.Control = this.btnSelectAll;
            this.itemSelectAll.CustomizationFormText = "itemSelectAll";
            this.itemSelectAll.Location = new System.Drawing.Point(0, 0);
            this.itemSelectAll.Name = "itemSelectAll";
            this.itemSelectAll.Size = new System.Drawing.Size(100, 26);
            this.itemSelectAll.TextSize = new System.Drawing.Size(0, 0);
            this.itemSelectAll.TextVisible = false;
            // 
            // itemUnselectAll
            // 
            this.itemUnselectAll.Control = this.btnUnselectAll;
            this.itemUnselectAll.CustomizationFormText = "itemUnselectAll";
            this.itemUnselectAll.Location = new System.Drawing.Point(100, 0);
            this.itemUnselectAll.Name = "itemUnselectAll";
            this.itemUnselectAll.Size = new System.Drawing.Size(100, 26);
            this.itemUnselectAll.TextSize = new System.Drawing.Size(0, 0);
            this.itemUnselectAll.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(200, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(350, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // AccessRightsRulesGridView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.layoutControl1);
            this.DoubleBuffered = true;
            this.Name = "AccessRightsRulesGridView";
            this.Size = new System.Drawing.Size(550, 378);
            ((System.ComponentModel.ISupportInitialize)(this.schedulerStorage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRights)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAccessRights)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scheduleRepositoryLue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unavailableScheduleRepositoryLue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSelectAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemUnselectAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
