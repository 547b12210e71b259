namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    partial class AccessControllerUpdateFirmwareListView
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessControllerUpdateFirmwareListView));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnSelectFile = new DevExpress.XtraEditors.ButtonEdit();
            this.gridControlControllers = new DevExpress.XtraGrid.GridControl();
            this.gridViewControllers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnEnable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnStatusIcon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gridColumnControllerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnControllerAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFirmwareRevision = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnSendFirmware = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelectAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnUnselectAll = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.itemButtonClose = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemButtonStart = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupControllers = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupUpdateFile = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.itemSelectFile = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSelectFile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlControllers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewControllers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemButtonClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemButtonStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControllers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupUpdateFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSelectFile)).BeginInit();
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
            this.lblError.Size = new System.Drawing.Size(700, 20);
            // 
            // layoutControl1
            // 
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.btnSelectFile);
            this.layoutControl1.Controls.Add(this.gridControlControllers);
            this.layoutControl1.Controls.Add(this.btnClose);
            this.layoutControl1.Controls.Add(this.btnSendFirmware);
            this.layoutControl1.Controls.Add(this.btnSelectAll);
            this.layoutControl1.Controls.Add(this.btnUnselectAll);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 20);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(492, 291, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(700, 480);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnSelectFile
            // 
            this.controlIdExtender.SetControlId(this.btnSelectFile, null);
            this.btnSelectFile.Location = new System.Drawing.Point(84, 28);
            this.btnSelectFile.Name = "btnSelectFile";
            this.btnSelectFile.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnSelectFile.Size = new System.Drawing.Size(297, 20);
            this.btnSelectFile.StyleController = this.layoutControl1;
            this.btnSelectFile.TabIndex = 14;
            this.btnSelectFile.Tag = "FilePath";
            // 
            // gridControlControllers
            // 
            this.controlIdExtender.SetControlId(this.gridControlControllers, null);
            this.gridControlControllers.Location = new System.Drawing.Point(5, 107);
            this.gridControlControllers.MainView = this.gridViewControllers;
            this.gridControlControllers.Name = "gridControlControllers";
            this.gridControlControllers.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit1,
            this.repositoryItemCheckEdit1});
            this.gridControlControllers.Size = new System.Drawing.Size(690, 342);
            this.gridControlControllers.TabIndex = 12;
            this.gridControlControllers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewControllers});
            // 
            // gridViewControllers
            // 
            this.gridViewControllers.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnEnable,
            this.gridColumnStatusIcon,
            this.gridColumnControllerName,
            this.gridColumnControllerAddress,
            this.gridColumnFirmwareRevision,
            this.gridColumnStatus});
            this.gridViewControllers.GridControl = this.gridControlControllers;
            this.gridViewControllers.Name = "gridViewControllers";
            this.gridViewControllers.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewControllers.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridViewControllers.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridViewControllers.OptionsView.AnimationType = DevExpress.XtraGrid.Views.Base.GridAnimationType.AnimateAllContent;
            this.gridViewControllers.OptionsView.RowAutoHeight = true;
            this.gridViewControllers.OptionsView.ShowGroupPanel = false;
            this.gridViewControllers.OptionsView.ShowIndicator = false;
            this.gridViewControllers.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.GridViewControllersCustomUnboundColumnData);
            // 
            // gridColumnEnable
            // 
            this.gridColumnEnable.Caption = "Enable";
            this.gridColumnEnable.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumnEnable.FieldName = "Enable";
            this.gridColumnEnable.Name = "gridColumnEnable";
            this.gridColumnEnable.OptionsColumn.ShowCaption = false;
            this.gridColumnEnable.Visible = true;
            this.gridColumnEnable.VisibleIndex = 0;
            this.gridColumnEnable.Width = 49;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // gridColumnStatusIcon
            // 
            this.gridColumnStatusIcon.Caption = "Status";
            this.gridColumnStatusIcon.ColumnEdit = this.repositoryItemPictureEdit1;
            this.gridColumnStatusIcon.FieldName = "StatusIcon";
            this.gridColumnStatusIcon.MaxWidth = 25;
            this.gridColumnStatusIcon.Name = "gridColumnStatusIcon";
            this.gridColumnStatusIcon.OptionsColumn.AllowEdit = false;
            this.gridColumnStatusIcon.OptionsColumn.AllowFocus = false;
            this.gridColumnStatusIcon.OptionsColumn.FixedWidth = true;
            this.gridColumnStatusIcon.OptionsColumn.ShowCaption = false;
            this.gridColumnStatusIcon.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.gridColumnStatusIcon.Visible = true;
            this.gridColumnStatusIcon.VisibleIndex = 1;
            this.gridColumnStatusIcon.Width = 25;
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            this.repositoryItemPictureEdit1.NullText = " ";
            this.repositoryItemPictureEdit1.ShowMenu = false;
            // 
            // gridColumnControllerName
            // 
            this.gridColumnControllerName.Caption = "Name";
            this.gridColumnControllerName.FieldName = "VirtualControllerServerName";
            this.gridColumnControllerName.Name = "gridColumnControllerName";
            this.gridColumnControllerName.OptionsColumn.AllowEdit = false;
            this.gridColumnControllerName.OptionsColumn.AllowFocus = false;
            this.gridColumnControllerName.Visible = true;
            this.gridColumnControllerName.VisibleIndex = 2;
            this.gridColumnControllerName.Width = 132;
            // 
            // gridColumnControllerAddress
            // 
            this.gridColumnControllerAddress.Caption = "Address";
            this.gridColumnControllerAddress.FieldName = "ControllerAddress";
            this.gridColumnControllerAddress.Name = "gridColumnControllerAddress";
            this.gridColumnControllerAddress.OptionsColumn.AllowEdit = false;
            this.gridColumnControllerAddress.OptionsColumn.AllowFocus = false;
            this.gridColumnControllerAddress.Visible = true;
            this.gridColumnControllerAddress.VisibleIndex = 3;
            this.gridColumnControllerAddress.Width = 132;
            // 
            // gridColumnFirmwareRevision
            // 
            this.gridColumnFirmwareRevision.Caption = "Firmware Revision";
            this.gridColumnFirmwareRevision.FieldName = "FirmwareRevision";
            this.gridColumnFirmwareRevision.Name = "gridColumnFirmwareRevision";
            this.gridColumnFirmwareRevision.OptionsColumn.AllowEdit = false;
            this.gridColumnFirmwareRevision.OptionsColumn.AllowFocus = false;
            this.gridColumnFirmwareRevision.Visible = true;
            this.gridColumnFirmwareRevision.VisibleIndex = 4;
            this.gridColumnFirmwareRevision.Width = 90;
            // 
            // gridColumnStatus
            // 
            this.gridColumnStatus.Caption = "Status";
            this.gridColumnStatus.FieldName = "StatusDescription";
            this.gridColumnStatus.Name = "gridColumnStatus";
            this.gridColumnStatus.OptionsColumn.AllowEdit = false;
            this.gridColumnStatus.OptionsColumn.AllowFocus = false;
            this.gridColumnStatus.Visible = true;
            this.gridColumnStatus.VisibleIndex = 5;
            this.gridColumnStatus.Width = 260;
            // 
            // btnClose
            // 
            this.controlIdExtender.SetControlId(this.btnClose, null);
            this.btnClose.Location = new System.Drawing.Point(609, 456);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(89, 22);
            this.btnClose.StyleController = this.layoutControl1;
            this.btnClose.TabIndex = 11;
            this.btnClose.Text = "btnClose";
            this.btnClose.Click += new System.EventHandler(this.BtnCloseClick);
            // 
            // btnSendFirmware
            // 
            this.btnSendFirmware.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnSendFirmware.Appearance.Options.UseBackColor = true;
            this.controlIdExtender.SetControlId(this.btnSendFirmware, null);
            this.btnSendFirmware.Location = new System.Drawing.Point(514, 456);
            this.btnSendFirmware.Name = "btnSendFirmware";
            this.btnSendFirmware.Size = new System.Drawing.Size(91, 22);
            this.btnSendFirmware.StyleController = this.layoutControl1;
            this.btnSendFirmware.TabIndex = 6;
            this.btnSendFirmware.Text = "btnSendFirmware";
            this.btnSendFirmware.Click += new System.EventHandler(this.BtnStartClick);
            // 
            // btnSelectAll
            // 
            this.controlIdExtender.SetControlId(this.btnSelectAll, null);
            this.btnSelectAll.Location = new System.Drawing.Point(5, 81);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(114, 22);
            this.btnSelectAll.StyleController = this.layoutControl1;
            this.btnSelectAll.TabIndex = 15;
            this.btnSelectAll.Text = "btnSelectAll";
            this.btnSelectAll.Click += new System.EventHandler(this.BtnSelectAllClick);
            // 
            // btnUnselectAll
            // 
            this.controlIdExtender.SetControlId(this.btnUnselectAll, null);
            this.btnUnselectAll.Location = new System.Drawing.Point(123, 81);
            this.btnUnselectAll.Name = "btnUnselectAll";
            this.btnUnselectAll.Size = new System.Drawing.Size(117, 22);
            this.btnUnselectAll.StyleController = this.layoutControl1;
            this.btnUnselectAll.TabIndex = 16;
            this.btnUnselectAll.Text = "btnUnselectAll";
            this.btnUnselectAll.Click += new System.EventHandler(this.BtnUnselectAllClick);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.itemButtonClose,
            this.itemButtonStart,
            this.groupControllers,
            this.groupUpdateFile});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(700, 480);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 454);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(512, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // itemButtonClose
            // 
            this.itemButtonClose.Control = this.btnClose;
            this.itemButtonClose.CustomizationFormText = "itemButtonClose";
            this.itemButtonClose.Location = new System.Drawing.Point(607, 454);
            this.itemButtonClose.Name = "itemButtonClose";
            this.itemButtonClose.Size = new System.Drawing.Size(93, 26);
            this.itemButtonClose.TextSize = new System.Drawing.Size(0, 0);
            this.itemButtonClose.TextVisible = false;
            // 
            // itemButtonStart
            // 
            this.itemButtonStart.Control = this.btnSendFirmware;
            this.itemButtonStart.CustomizationFormText = "itemButtonStart";
            this.itemButtonStart.Location = new System.Drawing.Point(512, 454);
            this.itemButtonStart.Name = "itemButtonStart";
            this.itemButtonStart.Size = new System.Drawing.Size(95, 26);
            this.itemButtonStart.TextSize = new System.Drawing.Size(0, 0);
            this.itemButtonStart.TextVisible = false;
            // 
            // groupControllers
            // 
            this.groupControllers.CustomizationFormText = "groupControllers";
            this.groupControllers.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.emptySpaceItem3,
            this.layoutControlItem3});
            this.groupControllers.Location = new System.Drawing.Point(0, 55);
            this.groupControllers.Name = "groupControllers";
            this.groupControllers.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupControllers.Size = new System.Drawing.Size(700, 399);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControlControllers;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(694, 346);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnSelectAll;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(118, 26);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(239, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(455, 26);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btnUnselectAll;
            this.layoutControlItem3.Location = new System.Drawing.Point(118, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(121, 26);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // groupUpdateFile
            // 
            this.groupUpdateFile.CustomizationFormText = "groupCommunicationKey";
            this.groupUpdateFile.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem2,
            this.itemSelectFile});
            this.groupUpdateFile.Location = new System.Drawing.Point(0, 0);
            this.groupUpdateFile.Name = "groupUpdateFile";
            this.groupUpdateFile.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupUpdateFile.Size = new System.Drawing.Size(700, 55);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(382, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(312, 28);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // itemSelectFile
            // 
            this.itemSelectFile.Control = this.btnSelectFile;
            this.itemSelectFile.Location = new System.Drawing.Point(0, 0);
            this.itemSelectFile.Name = "itemSelectFile";
            this.itemSelectFile.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemSelectFile.Size = new System.Drawing.Size(382, 28);
            this.itemSelectFile.TextSize = new System.Drawing.Size(65, 13);
            // 
            // AccessControllerUpdateFirmwareListView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Caption = "Unexpected Exception";
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl1);
            this.Name = "AccessControllerUpdateFirmwareListView";
            this.ParentHeight = 500;
            this.ParentWidth = 700;
            this.Size = new System.Drawing.Size(700, 500);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnSelectFile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlControllers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewControllers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemButtonClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemButtonStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControllers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupUpdateFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSelectFile)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton btnSendFirmware;
        private DevExpress.XtraLayout.LayoutControlItem itemButtonStart;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraLayout.LayoutControlItem itemButtonClose;
        private DevExpress.XtraGrid.GridControl gridControlControllers;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewControllers;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnStatusIcon;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnControllerName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnControllerAddress;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnStatus;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraLayout.LayoutControlGroup groupControllers;
        private DevExpress.XtraLayout.LayoutControlGroup groupUpdateFile;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnEnable;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.ButtonEdit btnSelectFile;
        private DevExpress.XtraLayout.LayoutControlItem itemSelectFile;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFirmwareRevision;
        private DevExpress.XtraEditors.SimpleButton btnSelectAll;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.SimpleButton btnUnselectAll;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
    }
}
