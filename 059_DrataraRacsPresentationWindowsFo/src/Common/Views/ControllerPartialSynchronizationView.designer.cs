namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    partial class ControllerPartialSynchronizationView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Diesigner generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControllerPartialSynchronizationView));
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.barAndDockingController1 = new DevExpress.XtraBars.BarAndDockingController(this.components);
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnSynchronize = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlConfigurationItems = new DevExpress.XtraGrid.GridControl();
            this.gridViewConfigurationItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnConfItemCredentialID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnConfItemCredentialName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnConfItemOperation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControlDevices = new DevExpress.XtraGrid.GridControl();
            this.gridViewDevices = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.columnStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.columnDeviceName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnDeviceAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnSendingResultDetails = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemBtnClose = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemBtnSynchronize = new DevExpress.XtraLayout.LayoutControlItem();
            this.popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlConfigurationItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewConfigurationItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDevices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDevices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemBtnClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemBtnSynchronize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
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
            this.lblError.Size = new System.Drawing.Size(650, 20);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "group_16x16.png");
            this.imageCollection1.Images.SetKeyName(1, "access_rigts_group_16x16.png");
            this.imageCollection1.Images.SetKeyName(2, "access_credential_16x16.png");
            this.imageCollection1.Images.SetKeyName(3, "person_16x16.png");
            // 
            // toolTipController
            // 
            this.toolTipController.Appearance.BackColor = System.Drawing.Color.White;
            this.toolTipController.Appearance.BackColor2 = System.Drawing.Color.Red;
            this.toolTipController.Appearance.Options.UseBackColor = true;
            this.toolTipController.Rounded = true;
            this.toolTipController.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
            this.toolTipController.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.ToolTipController_GetActiveObjectInfo);
            // 
            // layoutControl1
            // 
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.btnSynchronize);
            this.layoutControl1.Controls.Add(this.gridControlConfigurationItems);
            this.layoutControl1.Controls.Add(this.gridControlDevices);
            this.layoutControl1.Controls.Add(this.btnClose);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 20);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(697, 403, 650, 400);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(650, 635);
            this.layoutControl1.TabIndex = 3;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnSynchronize
            // 
            this.btnSynchronize.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnSynchronize.Appearance.Options.UseBackColor = true;
            this.controlIdExtender.SetControlId(this.btnSynchronize, null);
            this.btnSynchronize.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Common.Properties.Resources.controller_send_configuration_16x16;
            this.btnSynchronize.Location = new System.Drawing.Point(460, 604);
            this.btnSynchronize.Name = "btnSynchronize";
            this.btnSynchronize.Size = new System.Drawing.Size(91, 28);
            this.btnSynchronize.StyleController = this.layoutControl1;
            this.btnSynchronize.TabIndex = 8;
            this.btnSynchronize.Text = "Synchronize";
            this.btnSynchronize.Click += new System.EventHandler(this.BtnSynchronize_Click);
            // 
            // gridControlConfigurationItems
            // 
            this.controlIdExtender.SetControlId(this.gridControlConfigurationItems, null);
            this.gridControlConfigurationItems.Location = new System.Drawing.Point(3, 294);
            this.gridControlConfigurationItems.MainView = this.gridViewConfigurationItems;
            this.gridControlConfigurationItems.Name = "gridControlConfigurationItems";
            this.gridControlConfigurationItems.Size = new System.Drawing.Size(644, 304);
            this.gridControlConfigurationItems.TabIndex = 7;
            this.gridControlConfigurationItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewConfigurationItems});
            // 
            // gridViewConfigurationItems
            // 
            this.gridViewConfigurationItems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnConfItemCredentialID,
            this.gridColumnConfItemCredentialName,
            this.gridColumnConfItemOperation});
            this.gridViewConfigurationItems.GridControl = this.gridControlConfigurationItems;
            this.gridViewConfigurationItems.Name = "gridViewConfigurationItems";
            this.gridViewConfigurationItems.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnConfItemCredentialID
            // 
            this.gridColumnConfItemCredentialID.Caption = "ID";
            this.gridColumnConfItemCredentialID.FieldName = "ID";
            this.gridColumnConfItemCredentialID.Name = "gridColumnConfItemCredentialID";
            this.gridColumnConfItemCredentialID.OptionsColumn.AllowEdit = false;
            this.gridColumnConfItemCredentialID.OptionsColumn.AllowFocus = false;
            this.gridColumnConfItemCredentialID.Visible = true;
            this.gridColumnConfItemCredentialID.VisibleIndex = 0;
            this.gridColumnConfItemCredentialID.Width = 45;
            // 
            // gridColumnConfItemCredentialName
            // 
            this.gridColumnConfItemCredentialName.Caption = "Name";
            this.gridColumnConfItemCredentialName.FieldName = "Name";
            this.gridColumnConfItemCredentialName.Name = "gridColumnConfItemCredentialName";
            this.gridColumnConfItemCredentialName.OptionsColumn.AllowEdit = false;
            this.gridColumnConfItemCredentialName.OptionsColumn.AllowFocus = false;
            this.gridColumnConfItemCredentialName.Visible = true;
            this.gridColumnConfItemCredentialName.VisibleIndex = 1;
            this.gridColumnConfItemCredentialName.Width = 290;
            // 
            // gridColumnConfItemOperation
            // 
            this.gridColumnConfItemOperation.Caption = "Operation";
            this.gridColumnConfItemOperation.FieldName = "OperationTypeName";
            this.gridColumnConfItemOperation.Name = "gridColumnConfItemOperation";
            this.gridColumnConfItemOperation.OptionsColumn.AllowEdit = false;
            this.gridColumnConfItemOperation.OptionsColumn.AllowFocus = false;
            this.gridColumnConfItemOperation.Visible = true;
            this.gridColumnConfItemOperation.VisibleIndex = 2;
            this.gridColumnConfItemOperation.Width = 182;
            // 
            // gridControlDevices
            // 
            this.controlIdExtender.SetControlId(this.gridControlDevices, null);
            this.gridControlDevices.Location = new System.Drawing.Point(3, 3);
            this.gridControlDevices.MainView = this.gridViewDevices;
            this.gridControlDevices.Name = "gridControlDevices";
            this.gridControlDevices.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit,
            this.repositoryItemPictureEdit});
            this.gridControlDevices.Size = new System.Drawing.Size(644, 285);
            this.gridControlDevices.TabIndex = 6;
            this.gridControlDevices.ToolTipController = this.toolTipController;
            this.gridControlDevices.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDevices});
            // 
            // gridViewDevices
            // 
            this.gridViewDevices.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.columnStatus,
            this.columnDeviceName,
            this.columnDeviceAddress,
            this.columnSendingResultDetails});
            this.gridViewDevices.GridControl = this.gridControlDevices;
            this.gridViewDevices.Name = "gridViewDevices";
            this.gridViewDevices.OptionsView.RowAutoHeight = true;
            this.gridViewDevices.OptionsView.ShowGroupPanel = false;
            this.gridViewDevices.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.GridViewControllers_RowCellStyle);
            this.gridViewDevices.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.GridViewControllers_FocusedRowChanged);
            this.gridViewDevices.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.GridViewControllers_CustomUnboundColumnData);
            // 
            // columnStatus
            // 
            this.columnStatus.Caption = "Status";
            this.columnStatus.ColumnEdit = this.repositoryItemPictureEdit;
            this.columnStatus.FieldName = "StatusIcon";
            this.columnStatus.Name = "columnStatus";
            this.columnStatus.OptionsColumn.AllowEdit = false;
            this.columnStatus.OptionsColumn.AllowFocus = false;
            this.columnStatus.OptionsColumn.FixedWidth = true;
            this.columnStatus.OptionsColumn.ShowCaption = false;
            this.columnStatus.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.columnStatus.Visible = true;
            this.columnStatus.VisibleIndex = 0;
            this.columnStatus.Width = 23;
            // 
            // repositoryItemPictureEdit
            // 
            this.repositoryItemPictureEdit.Name = "repositoryItemPictureEdit";
            this.repositoryItemPictureEdit.NullText = " ";
            // 
            // columnDeviceName
            // 
            this.columnDeviceName.Caption = "Device name";
            this.columnDeviceName.FieldName = "ControllerName";
            this.columnDeviceName.Name = "columnDeviceName";
            this.columnDeviceName.OptionsColumn.AllowEdit = false;
            this.columnDeviceName.OptionsColumn.AllowFocus = false;
            this.columnDeviceName.Visible = true;
            this.columnDeviceName.VisibleIndex = 1;
            this.columnDeviceName.Width = 153;
            // 
            // columnDeviceAddress
            // 
            this.columnDeviceAddress.Caption = "Device address";
            this.columnDeviceAddress.FieldName = "ControllerAddress";
            this.columnDeviceAddress.Name = "columnDeviceAddress";
            this.columnDeviceAddress.OptionsColumn.AllowEdit = false;
            this.columnDeviceAddress.OptionsColumn.AllowFocus = false;
            this.columnDeviceAddress.Visible = true;
            this.columnDeviceAddress.VisibleIndex = 2;
            this.columnDeviceAddress.Width = 120;
            // 
            // columnSendingResultDetails
            // 
            this.columnSendingResultDetails.AppearanceCell.Options.UseTextOptions = true;
            this.columnSendingResultDetails.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.columnSendingResultDetails.Caption = "Details";
            this.columnSendingResultDetails.ColumnEdit = this.repositoryItemMemoEdit;
            this.columnSendingResultDetails.FieldName = "Details";
            this.columnSendingResultDetails.Name = "columnSendingResultDetails";
            this.columnSendingResultDetails.OptionsColumn.AllowEdit = false;
            this.columnSendingResultDetails.OptionsColumn.AllowFocus = false;
            this.columnSendingResultDetails.Visible = true;
            this.columnSendingResultDetails.VisibleIndex = 3;
            this.columnSendingResultDetails.Width = 287;
            // 
            // repositoryItemMemoEdit
            // 
            this.repositoryItemMemoEdit.Name = "repositoryItemMemoEdit";
            // 
            // btnClose
            // 
            this.controlIdExtender.SetControlId(this.btnClose, null);
            this.btnClose.Location = new System.Drawing.Point(557, 604);
            this.btnClose.MaximumSize = new System.Drawing.Size(90, 22);
            this.btnClose.MinimumSize = new System.Drawing.Size(90, 22);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 22);
            this.btnClose.StyleController = this.layoutControl1;
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemBtnClose,
            this.emptySpaceItem1,
            this.layoutControlItem1,
            this.layoutControlItem3,
            this.itemBtnSynchronize});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(650, 635);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // itemBtnClose
            // 
            this.itemBtnClose.Control = this.btnClose;
            this.itemBtnClose.Location = new System.Drawing.Point(554, 601);
            this.itemBtnClose.Name = "itemBtnClose";
            this.itemBtnClose.Size = new System.Drawing.Size(96, 34);
            this.itemBtnClose.TextSize = new System.Drawing.Size(0, 0);
            this.itemBtnClose.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 601);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(457, 34);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControlDevices;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(650, 291);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.gridControlConfigurationItems;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 291);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(650, 310);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // itemBtnSynchronize
            // 
            this.itemBtnSynchronize.Control = this.btnSynchronize;
            this.itemBtnSynchronize.Location = new System.Drawing.Point(457, 601);
            this.itemBtnSynchronize.Name = "itemBtnSynchronize";
            this.itemBtnSynchronize.Size = new System.Drawing.Size(97, 34);
            this.itemBtnSynchronize.TextSize = new System.Drawing.Size(0, 0);
            this.itemBtnSynchronize.TextVisible = false;
            // 
            // popupMenu
            // 
            this.popupMenu.Name = "popupMenu";
            // 
            // ControllerPartialSynchronizationView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl1);
            this.Name = "ControllerPartialSynchronizationView";
            this.ParentHeight = 655;
            this.ParentWidth = 650;
            this.Size = new System.Drawing.Size(650, 655);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlConfigurationItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewConfigurationItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDevices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDevices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemBtnClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemBtnSynchronize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        protected DevExpress.XtraBars.PopupMenu popupMenu;

        private DevExpress.Utils.ToolTipController toolTipController;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraBars.BarAndDockingController barAndDockingController1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem itemBtnClose;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraGrid.GridControl gridControlDevices;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDevices;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.Columns.GridColumn columnDeviceName;
        private DevExpress.XtraGrid.Columns.GridColumn columnDeviceAddress;
        private DevExpress.XtraGrid.Columns.GridColumn columnSendingResultDetails;
        private DevExpress.XtraGrid.Columns.GridColumn columnStatus;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit;
        private DevExpress.XtraGrid.GridControl gridControlConfigurationItems;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewConfigurationItems;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnConfItemCredentialID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnConfItemCredentialName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnConfItemOperation;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.SimpleButton btnSynchronize;
        private DevExpress.XtraLayout.LayoutControlItem itemBtnSynchronize;
    }
}
