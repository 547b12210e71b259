namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    partial class EventLogObserverProcessParametersEditControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EventLogObserverProcessParametersEditControl));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lblNotificationListenPortInfo = new DevExpress.XtraEditors.LabelControl();
            this.spinEditNotificationListenPort = new DevExpress.XtraEditors.SpinEdit();
            this.checkEnableNotification = new DevExpress.XtraEditors.CheckEdit();
            this.cmbPollingInterval = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemPollingInterval = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemEnableNotification = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemNotificationListenPort = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditNotificationListenPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEnableNotification.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPollingInterval.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPollingInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEnableNotification)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemNotificationListenPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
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
            this.lblError.Size = new System.Drawing.Size(400, 20);
            // 
            // layoutControl1
            // 
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.lblNotificationListenPortInfo);
            this.layoutControl1.Controls.Add(this.spinEditNotificationListenPort);
            this.layoutControl1.Controls.Add(this.checkEnableNotification);
            this.layoutControl1.Controls.Add(this.cmbPollingInterval);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 20);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(400, 120);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lblNotificationListenPortInfo
            // 
            this.lblNotificationListenPortInfo.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNotificationListenPortInfo.Appearance.Options.UseFont = true;
            this.lblNotificationListenPortInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.controlIdExtender.SetControlId(this.lblNotificationListenPortInfo, null);
            this.lblNotificationListenPortInfo.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblNotificationListenPortInfo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblNotificationListenPortInfo.ImageOptions.SvgImage")));
            this.lblNotificationListenPortInfo.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.lblNotificationListenPortInfo.Location = new System.Drawing.Point(2, 84);
            this.lblNotificationListenPortInfo.Name = "lblNotificationListenPortInfo";
            this.lblNotificationListenPortInfo.Size = new System.Drawing.Size(396, 20);
            this.lblNotificationListenPortInfo.StyleController = this.layoutControl1;
            this.lblNotificationListenPortInfo.TabIndex = 7;
            this.lblNotificationListenPortInfo.Tag = "";
            // 
            // spinEditNotificationListenPort
            // 
            this.controlIdExtender.SetControlId(this.spinEditNotificationListenPort, null);
            this.spinEditNotificationListenPort.EditValue = new decimal(new int[] {
            7070,
            0,
            0,
            0});
            this.spinEditNotificationListenPort.Location = new System.Drawing.Point(138, 58);
            this.spinEditNotificationListenPort.Name = "spinEditNotificationListenPort";
            this.spinEditNotificationListenPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditNotificationListenPort.Properties.IsFloatValue = false;
            this.spinEditNotificationListenPort.Properties.Mask.EditMask = "\\d+";
            this.spinEditNotificationListenPort.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.spinEditNotificationListenPort.Properties.MaxValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.spinEditNotificationListenPort.Properties.MinValue = new decimal(new int[] {
            1024,
            0,
            0,
            0});
            this.spinEditNotificationListenPort.Size = new System.Drawing.Size(258, 20);
            this.spinEditNotificationListenPort.StyleController = this.layoutControl1;
            this.spinEditNotificationListenPort.TabIndex = 6;
            // 
            // checkEnableNotification
            // 
            this.controlIdExtender.SetControlId(this.checkEnableNotification, null);
            this.checkEnableNotification.Location = new System.Drawing.Point(138, 32);
            this.checkEnableNotification.Name = "checkEnableNotification";
            this.checkEnableNotification.Properties.Caption = "";
            this.checkEnableNotification.Size = new System.Drawing.Size(258, 18);
            this.checkEnableNotification.StyleController = this.layoutControl1;
            this.checkEnableNotification.TabIndex = 5;
            this.checkEnableNotification.CheckedChanged += new System.EventHandler(this.CheckEnableNotification_CheckedChanged);
            // 
            // cmbPollingInterval
            // 
            this.controlIdExtender.SetControlId(this.cmbPollingInterval, null);
            this.cmbPollingInterval.EditValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.cmbPollingInterval.Location = new System.Drawing.Point(138, 4);
            this.cmbPollingInterval.Name = "cmbPollingInterval";
            this.cmbPollingInterval.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPollingInterval.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.cmbPollingInterval.Size = new System.Drawing.Size(258, 20);
            this.cmbPollingInterval.StyleController = this.layoutControl1;
            this.cmbPollingInterval.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemPollingInterval,
            this.itemEnableNotification,
            this.itemNotificationListenPort,
            this.layoutControlItem1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(400, 120);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // itemPollingInterval
            // 
            this.itemPollingInterval.Control = this.cmbPollingInterval;
            this.itemPollingInterval.CustomizationFormText = "itemTimerInterval";
            this.itemPollingInterval.Location = new System.Drawing.Point(0, 0);
            this.itemPollingInterval.Name = "itemPollingInterval";
            this.itemPollingInterval.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemPollingInterval.Size = new System.Drawing.Size(400, 28);
            this.itemPollingInterval.TextSize = new System.Drawing.Size(122, 13);
            // 
            // itemEnableNotification
            // 
            this.itemEnableNotification.Control = this.checkEnableNotification;
            this.itemEnableNotification.Location = new System.Drawing.Point(0, 28);
            this.itemEnableNotification.Name = "itemEnableNotification";
            this.itemEnableNotification.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemEnableNotification.Size = new System.Drawing.Size(400, 26);
            this.itemEnableNotification.TextSize = new System.Drawing.Size(122, 13);
            // 
            // itemNotificationListenPort
            // 
            this.itemNotificationListenPort.Control = this.spinEditNotificationListenPort;
            this.itemNotificationListenPort.Location = new System.Drawing.Point(0, 54);
            this.itemNotificationListenPort.Name = "itemNotificationListenPort";
            this.itemNotificationListenPort.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemNotificationListenPort.Size = new System.Drawing.Size(400, 28);
            this.itemNotificationListenPort.TextSize = new System.Drawing.Size(122, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.lblNotificationListenPortInfo;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 82);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(400, 38);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // EventLogObserverProcessParametersEditControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl1);
            this.MaximumSize = new System.Drawing.Size(600, 140);
            this.MinimumSize = new System.Drawing.Size(400, 140);
            this.Name = "EventLogObserverProcessParametersEditControl";
            this.ParentHeight = 140;
            this.ParentWidth = 400;
            this.Size = new System.Drawing.Size(400, 140);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinEditNotificationListenPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEnableNotification.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPollingInterval.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPollingInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEnableNotification)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemNotificationListenPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem itemPollingInterval;
        private DevExpress.XtraEditors.SpinEdit spinEditNotificationListenPort;
        private DevExpress.XtraEditors.CheckEdit checkEnableNotification;
        private DevExpress.XtraLayout.LayoutControlItem itemEnableNotification;
        private DevExpress.XtraLayout.LayoutControlItem itemNotificationListenPort;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbPollingInterval;
        private DevExpress.XtraEditors.LabelControl lblNotificationListenPortInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    }
}
