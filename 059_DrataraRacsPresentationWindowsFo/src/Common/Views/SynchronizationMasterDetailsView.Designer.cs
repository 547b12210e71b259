namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    partial class SynchronizationMasterDetailsView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SynchronizationMasterDetailsView));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.panelSynchronizationDetails = new DevExpress.XtraEditors.PanelControl();
            this.lblInformation = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemInformtion = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupSynchronizationDetails = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupSynchronizationDevices = new DevExpress.XtraLayout.LayoutControlGroup();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.synchDeviceListView = new SynchronizationDeviceListView();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelSynchronizationDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemInformtion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupSynchronizationDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupSynchronizationDevices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(847, 3);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(937, 3);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 740);
            this.layoutControlBase.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControlBase.Size = new System.Drawing.Size(1024, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
            // 
            // layoutControlGroupBase
            // 
            this.layoutControlGroupBase.Size = new System.Drawing.Size(1024, 28);
            // 
            // editBottomEmptySpaceItem
            // 
            this.editBottomEmptySpaceItem.Size = new System.Drawing.Size(844, 28);
            // 
            // layoutControlItemOk
            // 
            this.layoutControlItemOk.Location = new System.Drawing.Point(844, 0);
            // 
            // layoutControlItemCancel
            // 
            this.layoutControlItemCancel.Location = new System.Drawing.Point(934, 0);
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
            this.lblError.Size = new System.Drawing.Size(1024, 20);
            // 
            // layoutControl1
            // 
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.panelSynchronizationDetails);
            this.layoutControl1.Controls.Add(this.lblInformation);
            this.layoutControl1.Controls.Add(this.synchDeviceListView);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 20);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1025, 278, 250, 350);
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1024, 720);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            this.layoutControl1.GroupExpandChanged += new DevExpress.XtraLayout.Utils.LayoutGroupEventHandler(this.LayoutControl1GroupExpandChanged);
            // 
            // panelSynchronizationDetails
            // 
            this.controlIdExtender.SetControlId(this.panelSynchronizationDetails, null);
            this.panelSynchronizationDetails.Location = new System.Drawing.Point(7, 362);
            this.panelSynchronizationDetails.Name = "panelSynchronizationDetails";
            this.panelSynchronizationDetails.Size = new System.Drawing.Size(1010, 351);
            this.panelSynchronizationDetails.TabIndex = 6;
            // 
            // lblInformation
            // 
            this.lblInformation.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblInformation.Appearance.ForeColor = System.Drawing.SystemColors.InfoText;
            this.lblInformation.Appearance.Image = global::Dratara.Racs.Presentation.WindowsForms.Common.Properties.Resources.about_24x24;
            this.lblInformation.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblInformation.Appearance.Options.UseBackColor = true;
            this.lblInformation.Appearance.Options.UseForeColor = true;
            this.lblInformation.Appearance.Options.UseImage = true;
            this.lblInformation.Appearance.Options.UseImageAlign = true;
            this.lblInformation.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.controlIdExtender.SetControlId(this.lblInformation, null);
            this.lblInformation.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblInformation.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("lblInformation.ImageOptions.Image")));
            this.lblInformation.Location = new System.Drawing.Point(3, 3);
            this.lblInformation.Name = "lblInformation";
            this.lblInformation.Size = new System.Drawing.Size(1018, 20);
            this.lblInformation.StyleController = this.layoutControl1;
            this.lblInformation.TabIndex = 5;
            this.lblInformation.Text = "lblInformation";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemInformtion,
            this.groupSynchronizationDetails,
            this.groupSynchronizationDevices});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1024, 720);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // itemInformtion
            // 
            this.itemInformtion.Control = this.lblInformation;
            this.itemInformtion.CustomizationFormText = "layoutControlItem2";
            this.itemInformtion.Location = new System.Drawing.Point(0, 0);
            this.itemInformtion.Name = "itemInformtion";
            this.itemInformtion.Size = new System.Drawing.Size(1024, 26);
            this.itemInformtion.TextSize = new System.Drawing.Size(0, 0);
            this.itemInformtion.TextVisible = false;
            // 
            // groupSynchronizationDetails
            // 
            this.groupSynchronizationDetails.CustomizationFormText = "layoutControlGroup2";
            this.groupSynchronizationDetails.ExpandButtonMode = DevExpress.Utils.Controls.ExpandButtonMode.Inverted;
            this.groupSynchronizationDetails.ExpandButtonVisible = true;
            this.groupSynchronizationDetails.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.groupSynchronizationDetails.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3});
            this.groupSynchronizationDetails.Location = new System.Drawing.Point(0, 328);
            this.groupSynchronizationDetails.Name = "groupSynchronizationDetails";
            this.groupSynchronizationDetails.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupSynchronizationDetails.Size = new System.Drawing.Size(1024, 392);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.panelSynchronizationDetails;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(1016, 357);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // groupSynchronizationDevices
            // 
            this.groupSynchronizationDevices.CustomizationFormText = "groupSynchronizationDevices";
            this.groupSynchronizationDevices.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.splitterItem1});
            this.groupSynchronizationDevices.Location = new System.Drawing.Point(0, 26);
            this.groupSynchronizationDevices.Name = "groupSynchronizationDevices";
            this.groupSynchronizationDevices.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupSynchronizationDevices.Size = new System.Drawing.Size(1024, 302);
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.CustomizationFormText = "splitterItem1";
            this.splitterItem1.Location = new System.Drawing.Point(0, 251);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(1016, 16);
            // 
            // synchDeviceListView
            // 
            this.synchDeviceListView.AddButtonCaption = "Add";
            this.synchDeviceListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.synchDeviceListView.ButtonSelectAllText = null;
            this.synchDeviceListView.ButtonStartText = null;
            this.synchDeviceListView.ButtonUnselectAllText = null;
            this.synchDeviceListView.Caption = null;
            this.controlIdExtender.SetControlId(this.synchDeviceListView, null);
            this.synchDeviceListView.CustomizeColumnsText = null;
            this.synchDeviceListView.DeleteButtonCaption = "Delete";
            this.synchDeviceListView.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.synchDeviceListView.EditButtonCaption = "Edit";
            this.synchDeviceListView.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.synchDeviceListView.EventsHandler = null;
            this.synchDeviceListView.GridColumnDescriptionCaption = null;
            this.synchDeviceListView.GridColumnDeviceAddressText = null;
            this.synchDeviceListView.GridColumnDeviceNameText = null;
            this.synchDeviceListView.GridColumnDevicePortText = null;
            this.synchDeviceListView.GridColumnDeviceTypeText = null;
            this.synchDeviceListView.GridColumnNameCaption = null;
            this.synchDeviceListView.GridColumnSynchronizationProgress = null;
            this.synchDeviceListView.GridColumnSynchronizationStatusText = null;
            this.synchDeviceListView.HelpButtonCaption = "Help";
            this.synchDeviceListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.synchDeviceListView.Identifier = null;
            this.synchDeviceListView.Image = null;
            this.synchDeviceListView.LabelCopyDynamicDataFromOldConfiguration = null;
            this.synchDeviceListView.LabelPreserveStatesOfObjects = null;
            this.synchDeviceListView.LabelSynchronizationMode = null;
            this.synchDeviceListView.Location = new System.Drawing.Point(7, 60);
            this.synchDeviceListView.Name = "synchDeviceListView";
            this.synchDeviceListView.ObjectCode = ((short)(0));
            this.synchDeviceListView.Padding = new System.Windows.Forms.Padding(2);
            this.synchDeviceListView.RefreshButtonCaption = "Refresh";
            this.synchDeviceListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.synchDeviceListView.ReportButtonCaption = "Report";
            this.synchDeviceListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.synchDeviceListView.SearchText = null;
            this.synchDeviceListView.SelecedObjectName = null;
            this.synchDeviceListView.SelectAllButtonCaption = "Delete All";
            this.synchDeviceListView.SelectAllButtonEnabled = true;
            this.synchDeviceListView.SelectAllButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.synchDeviceListView.SelectedObjectChildViewType = null;
            this.synchDeviceListView.SelectedObjectId = 0;
            this.synchDeviceListView.Size = new System.Drawing.Size(1010, 245);
            this.synchDeviceListView.SvgImage = null;
            this.synchDeviceListView.TabIndex = 4;
            this.synchDeviceListView.ToolTipObjectDeletedText = null;
            this.synchDeviceListView.ToolTipSynchronizationErrorText = null;
            this.synchDeviceListView.ToolTipSynchronizationNotExecutedText = null;
            this.synchDeviceListView.ToolTipSynchronizationSuccessText = null;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.synchDeviceListView;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1016, 251);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // SynchronizationMasterDetailsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl1);
            this.Name = "SynchronizationMasterDetailsView";
            this.ParentHeight = 768;
            this.ParentWidth = 1024;
            this.Size = new System.Drawing.Size(1024, 768);
            this.Load += new System.EventHandler(this.AllConfigSynchronizationViewLoad);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelSynchronizationDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemInformtion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupSynchronizationDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupSynchronizationDevices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private SynchronizationDeviceListView synchDeviceListView;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.LabelControl lblInformation;
        private DevExpress.XtraLayout.LayoutControlItem itemInformtion;
        private DevExpress.XtraEditors.PanelControl panelSynchronizationDetails;
        private DevExpress.XtraLayout.LayoutControlGroup groupSynchronizationDetails;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlGroup groupSynchronizationDevices;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
    }
}
