namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    partial class AccessControllerInitializationView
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessControllerInitializationView));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.checkReadDeviceDiscoveryDataFromFile = new DevExpress.XtraEditors.CheckEdit();
            this.checkReadLastDataFromController = new DevExpress.XtraEditors.CheckEdit();
            this._configSynchroStatusCommonControl = new OperationProgressCommonControl();
            this.checkRunDeviceDiscoveryProcess = new DevExpress.XtraEditors.CheckEdit();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.txtControllerAddress = new DevExpress.XtraEditors.TextEdit();
            this.txtControllerName = new DevExpress.XtraEditors.TextEdit();
            this.btnStart = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.groupAcceccControllerDetails = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemControllerName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemControllerAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemButtonClose = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemButtonStart = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupInitializationStatus = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemRunDeviceDiscoveryProcess = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkReadDeviceDiscoveryDataFromFile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkReadLastDataFromController.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRunDeviceDiscoveryProcess.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtControllerAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtControllerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAcceccControllerDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemControllerName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemControllerAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemButtonClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemButtonStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupInitializationStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRunDeviceDiscoveryProcess)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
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
            this.lblError.Size = new System.Drawing.Size(567, 20);
            // 
            // layoutControl1
            // 
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.checkReadDeviceDiscoveryDataFromFile);
            this.layoutControl1.Controls.Add(this.checkReadLastDataFromController);
            this.layoutControl1.Controls.Add(this._configSynchroStatusCommonControl);
            this.layoutControl1.Controls.Add(this.checkRunDeviceDiscoveryProcess);
            this.layoutControl1.Controls.Add(this.btnClose);
            this.layoutControl1.Controls.Add(this.txtControllerAddress);
            this.layoutControl1.Controls.Add(this.txtControllerName);
            this.layoutControl1.Controls.Add(this.btnStart);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 20);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(567, 494);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // checkReadDeviceDiscoveryDataFromFile
            // 
            this.controlIdExtender.SetControlId(this.checkReadDeviceDiscoveryDataFromFile, null);
            this.checkReadDeviceDiscoveryDataFromFile.Location = new System.Drawing.Point(9, 176);
            this.checkReadDeviceDiscoveryDataFromFile.Name = "checkReadDeviceDiscoveryDataFromFile";
            this.checkReadDeviceDiscoveryDataFromFile.Properties.Caption = "Read device discovery data from file";
            this.checkReadDeviceDiscoveryDataFromFile.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkReadDeviceDiscoveryDataFromFile.Properties.RadioGroupIndex = 0;
            this.checkReadDeviceDiscoveryDataFromFile.Size = new System.Drawing.Size(549, 20);
            this.checkReadDeviceDiscoveryDataFromFile.StyleController = this.layoutControl1;
            this.checkReadDeviceDiscoveryDataFromFile.TabIndex = 17;
            this.checkReadDeviceDiscoveryDataFromFile.TabStop = false;
            // 
            // checkReadLastDataFromController
            // 
            this.controlIdExtender.SetControlId(this.checkReadLastDataFromController, null);
            this.checkReadLastDataFromController.Location = new System.Drawing.Point(9, 148);
            this.checkReadLastDataFromController.Name = "checkReadLastDataFromController";
            this.checkReadLastDataFromController.Properties.Caption = "Read last device discovery data from controller";
            this.checkReadLastDataFromController.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkReadLastDataFromController.Properties.RadioGroupIndex = 0;
            this.checkReadLastDataFromController.Size = new System.Drawing.Size(549, 20);
            this.checkReadLastDataFromController.StyleController = this.layoutControl1;
            this.checkReadLastDataFromController.TabIndex = 16;
            this.checkReadLastDataFromController.TabStop = false;
            // 
            // _configSynchroStatusCommonControl
            // 
            this.controlIdExtender.SetControlId(this._configSynchroStatusCommonControl, null);
            this._configSynchroStatusCommonControl.Location = new System.Drawing.Point(7, 233);
            this._configSynchroStatusCommonControl.Name = "_configSynchroStatusCommonControl";
            this._configSynchroStatusCommonControl.Size = new System.Drawing.Size(553, 228);
            this._configSynchroStatusCommonControl.TabIndex = 15;
            // 
            // checkRunDeviceDiscoveryProcess
            // 
            this.controlIdExtender.SetControlId(this.checkRunDeviceDiscoveryProcess, null);
            this.checkRunDeviceDiscoveryProcess.EditValue = true;
            this.checkRunDeviceDiscoveryProcess.Location = new System.Drawing.Point(9, 120);
            this.checkRunDeviceDiscoveryProcess.Name = "checkRunDeviceDiscoveryProcess";
            this.checkRunDeviceDiscoveryProcess.Properties.Caption = "Run device discovery process";
            this.checkRunDeviceDiscoveryProcess.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkRunDeviceDiscoveryProcess.Properties.RadioGroupIndex = 0;
            this.checkRunDeviceDiscoveryProcess.Size = new System.Drawing.Size(549, 20);
            this.checkRunDeviceDiscoveryProcess.StyleController = this.layoutControl1;
            this.checkRunDeviceDiscoveryProcess.TabIndex = 14;
            // 
            // btnClose
            // 
            this.controlIdExtender.SetControlId(this.btnClose, null);
            this.btnClose.Location = new System.Drawing.Point(459, 470);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(106, 22);
            this.btnClose.StyleController = this.layoutControl1;
            this.btnClose.TabIndex = 11;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.BtnCloseClick);
            // 
            // txtControllerAddress
            // 
            this.controlIdExtender.SetControlId(this.txtControllerAddress, null);
            this.txtControllerAddress.Location = new System.Drawing.Point(125, 61);
            this.txtControllerAddress.Name = "txtControllerAddress";
            this.txtControllerAddress.Properties.ReadOnly = true;
            this.txtControllerAddress.Size = new System.Drawing.Size(433, 20);
            this.txtControllerAddress.StyleController = this.layoutControl1;
            this.txtControllerAddress.TabIndex = 9;
            // 
            // txtControllerName
            // 
            this.controlIdExtender.SetControlId(this.txtControllerName, null);
            this.txtControllerName.Location = new System.Drawing.Point(125, 33);
            this.txtControllerName.Name = "txtControllerName";
            this.txtControllerName.Properties.ReadOnly = true;
            this.txtControllerName.Size = new System.Drawing.Size(433, 20);
            this.txtControllerName.StyleController = this.layoutControl1;
            this.txtControllerName.TabIndex = 8;
            // 
            // btnStart
            // 
            this.btnStart.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnStart.Appearance.Options.UseBackColor = true;
            this.controlIdExtender.SetControlId(this.btnStart, null);
            this.btnStart.Location = new System.Drawing.Point(349, 470);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(106, 22);
            this.btnStart.StyleController = this.layoutControl1;
            this.btnStart.TabIndex = 6;
            this.btnStart.Text = "Start";
            this.btnStart.Click += new System.EventHandler(this.BtnStartClick);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem3,
            this.emptySpaceItem1,
            this.groupAcceccControllerDetails,
            this.itemButtonClose,
            this.itemButtonStart,
            this.groupInitializationStatus,
            this.groupSettings});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(567, 494);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(100, 3);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(100, 3);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.emptySpaceItem3.Size = new System.Drawing.Size(567, 3);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 468);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(347, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // groupAcceccControllerDetails
            // 
            this.groupAcceccControllerDetails.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupAcceccControllerDetails.AppearanceItemCaption.Options.UseFont = true;
            this.groupAcceccControllerDetails.CustomizationFormText = "layoutControlGroup2";
            this.groupAcceccControllerDetails.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemControllerName,
            this.itemControllerAddress});
            this.groupAcceccControllerDetails.Location = new System.Drawing.Point(0, 3);
            this.groupAcceccControllerDetails.Name = "groupAcceccControllerDetails";
            this.groupAcceccControllerDetails.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.groupAcceccControllerDetails.OptionsItemText.TextToControlDistance = 10;
            this.groupAcceccControllerDetails.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.groupAcceccControllerDetails.Size = new System.Drawing.Size(567, 87);
            // 
            // itemControllerName
            // 
            this.itemControllerName.Control = this.txtControllerName;
            this.itemControllerName.CustomizationFormText = "itemControllerName";
            this.itemControllerName.Location = new System.Drawing.Point(0, 0);
            this.itemControllerName.Name = "itemControllerName";
            this.itemControllerName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemControllerName.Size = new System.Drawing.Size(557, 28);
            this.itemControllerName.TextSize = new System.Drawing.Size(106, 13);
            // 
            // itemControllerAddress
            // 
            this.itemControllerAddress.Control = this.txtControllerAddress;
            this.itemControllerAddress.CustomizationFormText = "itemControllerAddress";
            this.itemControllerAddress.Location = new System.Drawing.Point(0, 28);
            this.itemControllerAddress.Name = "itemControllerAddress";
            this.itemControllerAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemControllerAddress.Size = new System.Drawing.Size(557, 28);
            this.itemControllerAddress.TextSize = new System.Drawing.Size(106, 13);
            // 
            // itemButtonClose
            // 
            this.itemButtonClose.Control = this.btnClose;
            this.itemButtonClose.CustomizationFormText = "itemButtonClose";
            this.itemButtonClose.Location = new System.Drawing.Point(457, 468);
            this.itemButtonClose.MaxSize = new System.Drawing.Size(110, 26);
            this.itemButtonClose.MinSize = new System.Drawing.Size(110, 26);
            this.itemButtonClose.Name = "itemButtonClose";
            this.itemButtonClose.Size = new System.Drawing.Size(110, 26);
            this.itemButtonClose.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemButtonClose.TextSize = new System.Drawing.Size(0, 0);
            this.itemButtonClose.TextVisible = false;
            // 
            // itemButtonStart
            // 
            this.itemButtonStart.Control = this.btnStart;
            this.itemButtonStart.CustomizationFormText = "itemButtonStart";
            this.itemButtonStart.Location = new System.Drawing.Point(347, 468);
            this.itemButtonStart.Name = "itemButtonStart";
            this.itemButtonStart.Size = new System.Drawing.Size(110, 26);
            this.itemButtonStart.TextSize = new System.Drawing.Size(0, 0);
            this.itemButtonStart.TextVisible = false;
            // 
            // groupInitializationStatus
            // 
            this.groupInitializationStatus.CustomizationFormText = "groupInitializationStatus";
            this.groupInitializationStatus.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.groupInitializationStatus.Location = new System.Drawing.Point(0, 205);
            this.groupInitializationStatus.Name = "groupInitializationStatus";
            this.groupInitializationStatus.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.groupInitializationStatus.Size = new System.Drawing.Size(567, 263);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this._configSynchroStatusCommonControl;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(110, 52);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(557, 232);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // groupSettings
            // 
            this.groupSettings.CustomizationFormText = "groupSettings";
            this.groupSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemRunDeviceDiscoveryProcess,
            this.layoutControlItem2,
            this.layoutControlItem3});
            this.groupSettings.Location = new System.Drawing.Point(0, 90);
            this.groupSettings.Name = "groupSettings";
            this.groupSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.groupSettings.Size = new System.Drawing.Size(567, 115);
            // 
            // itemRunDeviceDiscoveryProcess
            // 
            this.itemRunDeviceDiscoveryProcess.Control = this.checkRunDeviceDiscoveryProcess;
            this.itemRunDeviceDiscoveryProcess.CustomizationFormText = "itemRunDeviceDiscoveryProcess";
            this.itemRunDeviceDiscoveryProcess.Location = new System.Drawing.Point(0, 0);
            this.itemRunDeviceDiscoveryProcess.Name = "itemRunDeviceDiscoveryProcess";
            this.itemRunDeviceDiscoveryProcess.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemRunDeviceDiscoveryProcess.Size = new System.Drawing.Size(557, 28);
            this.itemRunDeviceDiscoveryProcess.TextSize = new System.Drawing.Size(0, 0);
            this.itemRunDeviceDiscoveryProcess.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.checkReadLastDataFromController;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem2.Size = new System.Drawing.Size(557, 28);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.checkReadDeviceDiscoveryDataFromFile;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 56);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem3.Size = new System.Drawing.Size(557, 28);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // AccessControllerInitializationView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Caption = "Unexpected Exception";
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl1);
            this.Name = "AccessControllerInitializationView";
            this.ParentHeight = 514;
            this.ParentWidth = 567;
            this.Size = new System.Drawing.Size(567, 514);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkReadDeviceDiscoveryDataFromFile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkReadLastDataFromController.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRunDeviceDiscoveryProcess.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtControllerAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtControllerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAcceccControllerDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemControllerName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemControllerAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemButtonClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemButtonStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupInitializationStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRunDeviceDiscoveryProcess)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.SimpleButton btnStart;
        private DevExpress.XtraLayout.LayoutControlItem itemButtonStart;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.TextEdit txtControllerAddress;
        private DevExpress.XtraEditors.TextEdit txtControllerName;
        private DevExpress.XtraLayout.LayoutControlItem itemControllerName;
        private DevExpress.XtraLayout.LayoutControlItem itemControllerAddress;
        private DevExpress.XtraLayout.LayoutControlGroup groupAcceccControllerDetails;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraLayout.LayoutControlItem itemButtonClose;
        private DevExpress.XtraLayout.LayoutControlGroup groupInitializationStatus;
        private DevExpress.XtraEditors.CheckEdit checkRunDeviceDiscoveryProcess;
        private DevExpress.XtraLayout.LayoutControlGroup groupSettings;
        private DevExpress.XtraLayout.LayoutControlItem itemRunDeviceDiscoveryProcess;
        private OperationProgressCommonControl _configSynchroStatusCommonControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.CheckEdit checkReadDeviceDiscoveryDataFromFile;
        private DevExpress.XtraEditors.CheckEdit checkReadLastDataFromController;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
    }
}
