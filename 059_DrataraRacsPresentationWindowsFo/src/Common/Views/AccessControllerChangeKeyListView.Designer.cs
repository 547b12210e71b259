namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    partial class AccessControllerChangeKeyListView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessControllerChangeKeyListView));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtCommunicationKeyConfirmation = new DevExpress.XtraEditors.TextEdit();
            this.txtCommunicationKey = new DevExpress.XtraEditors.TextEdit();
            this.gridControlControllers = new DevExpress.XtraGrid.GridControl();
            this.gridViewControllers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnEnable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnStatusIcon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gridColumnControllerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnControllerAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnSendNewKey = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.itemButtonClose = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemButtonStart = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupControllers = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupCommunicationKey = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemCommunicationKey = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.itemCommunicationKeyConfirmation = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCommunicationKeyConfirmation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCommunicationKey.Properties)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.groupCommunicationKey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCommunicationKey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCommunicationKeyConfirmation)).BeginInit();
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
            this.layoutControl1.Controls.Add(this.txtCommunicationKeyConfirmation);
            this.layoutControl1.Controls.Add(this.txtCommunicationKey);
            this.layoutControl1.Controls.Add(this.gridControlControllers);
            this.layoutControl1.Controls.Add(this.btnClose);
            this.layoutControl1.Controls.Add(this.btnSendNewKey);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 20);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(492, 291, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(700, 480);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtCommunicationKeyConfirmation
            // 
            this.controlIdExtender.SetControlId(this.txtCommunicationKeyConfirmation, null);
            this.txtCommunicationKeyConfirmation.Location = new System.Drawing.Point(190, 56);
            this.txtCommunicationKeyConfirmation.Name = "txtCommunicationKeyConfirmation";
            this.txtCommunicationKeyConfirmation.Properties.UseSystemPasswordChar = true;
            this.txtCommunicationKeyConfirmation.Size = new System.Drawing.Size(242, 20);
            this.txtCommunicationKeyConfirmation.StyleController = this.layoutControl1;
            this.txtCommunicationKeyConfirmation.TabIndex = 14;
            // 
            // txtCommunicationKey
            // 
            this.controlIdExtender.SetControlId(this.txtCommunicationKey, "CommunicationKey");
            this.txtCommunicationKey.Location = new System.Drawing.Point(190, 28);
            this.txtCommunicationKey.Name = "txtCommunicationKey";
            this.txtCommunicationKey.Properties.Mask.EditMask = "[0-9a-fA-F]{0,32}";
            this.txtCommunicationKey.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCommunicationKey.Properties.UseSystemPasswordChar = true;
            this.txtCommunicationKey.Size = new System.Drawing.Size(242, 20);
            this.txtCommunicationKey.StyleController = this.layoutControl1;
            this.txtCommunicationKey.TabIndex = 13;
            this.txtCommunicationKey.Tag = "CommunicationKey";
            // 
            // gridControlControllers
            // 
            this.controlIdExtender.SetControlId(this.gridControlControllers, null);
            this.gridControlControllers.Location = new System.Drawing.Point(5, 109);
            this.gridControlControllers.MainView = this.gridViewControllers;
            this.gridControlControllers.Name = "gridControlControllers";
            this.gridControlControllers.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit1,
            this.repositoryItemCheckEdit1});
            this.gridControlControllers.Size = new System.Drawing.Size(690, 340);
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
            this.gridColumnStatus});
            this.gridViewControllers.GridControl = this.gridControlControllers;
            this.gridViewControllers.Name = "gridViewControllers";
            this.gridViewControllers.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewControllers.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridViewControllers.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridViewControllers.OptionsView.AnimationType = DevExpress.XtraGrid.Views.Base.GridAnimationType.AnimateFocusedItem;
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
            this.gridColumnEnable.Width = 50;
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
            this.gridColumnStatusIcon.MaxWidth = 20;
            this.gridColumnStatusIcon.Name = "gridColumnStatusIcon";
            this.gridColumnStatusIcon.OptionsColumn.AllowEdit = false;
            this.gridColumnStatusIcon.OptionsColumn.AllowFocus = false;
            this.gridColumnStatusIcon.OptionsColumn.FixedWidth = true;
            this.gridColumnStatusIcon.OptionsColumn.ShowCaption = false;
            this.gridColumnStatusIcon.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.gridColumnStatusIcon.Visible = true;
            this.gridColumnStatusIcon.VisibleIndex = 1;
            this.gridColumnStatusIcon.Width = 20;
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
            this.gridColumnControllerName.FieldName = "ControllerName";
            this.gridColumnControllerName.Name = "gridColumnControllerName";
            this.gridColumnControllerName.OptionsColumn.AllowEdit = false;
            this.gridColumnControllerName.OptionsColumn.AllowFocus = false;
            this.gridColumnControllerName.Visible = true;
            this.gridColumnControllerName.VisibleIndex = 2;
            this.gridColumnControllerName.Width = 135;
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
            this.gridColumnControllerAddress.Width = 135;
            // 
            // gridColumnStatus
            // 
            this.gridColumnStatus.Caption = "Status";
            this.gridColumnStatus.FieldName = "StatusDescription";
            this.gridColumnStatus.Name = "gridColumnStatus";
            this.gridColumnStatus.OptionsColumn.AllowEdit = false;
            this.gridColumnStatus.OptionsColumn.AllowFocus = false;
            this.gridColumnStatus.Visible = true;
            this.gridColumnStatus.VisibleIndex = 4;
            this.gridColumnStatus.Width = 276;
            // 
            // btnClose
            // 
            this.controlIdExtender.SetControlId(this.btnClose, null);
            this.btnClose.Location = new System.Drawing.Point(608, 456);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 22);
            this.btnClose.StyleController = this.layoutControl1;
            this.btnClose.TabIndex = 11;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.BtnCloseClick);
            // 
            // btnSendNewKey
            // 
            this.btnSendNewKey.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnSendNewKey.Appearance.Options.UseBackColor = true;
            this.controlIdExtender.SetControlId(this.btnSendNewKey, null);
            this.btnSendNewKey.Location = new System.Drawing.Point(514, 456);
            this.btnSendNewKey.Name = "btnSendNewKey";
            this.btnSendNewKey.Size = new System.Drawing.Size(90, 22);
            this.btnSendNewKey.StyleController = this.layoutControl1;
            this.btnSendNewKey.TabIndex = 6;
            this.btnSendNewKey.Text = "Send key";
            this.btnSendNewKey.Click += new System.EventHandler(this.BtnStartClick);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.itemButtonClose,
            this.itemButtonStart,
            this.groupControllers,
            this.groupCommunicationKey});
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
            this.itemButtonClose.Location = new System.Drawing.Point(606, 454);
            this.itemButtonClose.Name = "itemButtonClose";
            this.itemButtonClose.Size = new System.Drawing.Size(94, 26);
            this.itemButtonClose.TextSize = new System.Drawing.Size(0, 0);
            this.itemButtonClose.TextVisible = false;
            // 
            // itemButtonStart
            // 
            this.itemButtonStart.Control = this.btnSendNewKey;
            this.itemButtonStart.CustomizationFormText = "itemButtonStart";
            this.itemButtonStart.Location = new System.Drawing.Point(512, 454);
            this.itemButtonStart.Name = "itemButtonStart";
            this.itemButtonStart.Size = new System.Drawing.Size(94, 26);
            this.itemButtonStart.TextSize = new System.Drawing.Size(0, 0);
            this.itemButtonStart.TextVisible = false;
            // 
            // groupControllers
            // 
            this.groupControllers.CustomizationFormText = "groupControllers";
            this.groupControllers.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.groupControllers.Location = new System.Drawing.Point(0, 83);
            this.groupControllers.Name = "groupControllers";
            this.groupControllers.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupControllers.Size = new System.Drawing.Size(700, 371);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControlControllers;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(694, 344);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // groupCommunicationKey
            // 
            this.groupCommunicationKey.CustomizationFormText = "groupCommunicationKey";
            this.groupCommunicationKey.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemCommunicationKey,
            this.emptySpaceItem2,
            this.itemCommunicationKeyConfirmation});
            this.groupCommunicationKey.Location = new System.Drawing.Point(0, 0);
            this.groupCommunicationKey.Name = "groupCommunicationKey";
            this.groupCommunicationKey.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupCommunicationKey.Size = new System.Drawing.Size(700, 83);
            // 
            // itemCommunicationKey
            // 
            this.itemCommunicationKey.Control = this.txtCommunicationKey;
            this.itemCommunicationKey.CustomizationFormText = "itemCommunicationKey";
            this.itemCommunicationKey.Location = new System.Drawing.Point(0, 0);
            this.itemCommunicationKey.Name = "itemCommunicationKey";
            this.itemCommunicationKey.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemCommunicationKey.Size = new System.Drawing.Size(433, 28);
            this.itemCommunicationKey.TextSize = new System.Drawing.Size(171, 13);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(433, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(261, 56);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // itemCommunicationKeyConfirmation
            // 
            this.itemCommunicationKeyConfirmation.Control = this.txtCommunicationKeyConfirmation;
            this.itemCommunicationKeyConfirmation.CustomizationFormText = "itemCommunicationKeyConfirmation";
            this.itemCommunicationKeyConfirmation.Location = new System.Drawing.Point(0, 28);
            this.itemCommunicationKeyConfirmation.Name = "itemCommunicationKeyConfirmation";
            this.itemCommunicationKeyConfirmation.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemCommunicationKeyConfirmation.Size = new System.Drawing.Size(433, 28);
            this.itemCommunicationKeyConfirmation.TextSize = new System.Drawing.Size(171, 13);
            // 
            // AccessControllerChangeKeyListView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Caption = "Unexpected Exception";
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl1);
            this.Name = "AccessControllerChangeKeyListView";
            this.ParentHeight = 500;
            this.ParentWidth = 700;
            this.Size = new System.Drawing.Size(700, 500);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCommunicationKeyConfirmation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCommunicationKey.Properties)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.groupCommunicationKey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCommunicationKey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCommunicationKeyConfirmation)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton btnSendNewKey;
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
        private DevExpress.XtraEditors.TextEdit txtCommunicationKey;
        private DevExpress.XtraLayout.LayoutControlItem itemCommunicationKey;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraLayout.LayoutControlGroup groupControllers;
        private DevExpress.XtraLayout.LayoutControlGroup groupCommunicationKey;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnEnable;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.TextEdit txtCommunicationKeyConfirmation;
        private DevExpress.XtraLayout.LayoutControlItem itemCommunicationKeyConfirmation;
    }
}
