namespace Dratara.Racs.Presentation.WindowsForms.Common
{
    partial class WindowServiceManagementControl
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
            this.btnServiceRestart = new DevExpress.XtraEditors.SimpleButton();
            this.btnServiceStop = new DevExpress.XtraEditors.SimpleButton();
            this.btnServiceStart = new DevExpress.XtraEditors.SimpleButton();
            this.lblLoginAs = new DevExpress.XtraEditors.LabelControl();
            this.lblStartupType = new DevExpress.XtraEditors.LabelControl();
            this.lblServiceStatus = new DevExpress.XtraEditors.LabelControl();
            this.lblServiceName = new DevExpress.XtraEditors.LabelControl();
            this.pictureEditServiceStatusIcon = new DevExpress.XtraEditors.PictureEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemServiceName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemServiceStatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemStartupType = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemLoginAs = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditServiceStatusIcon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemServiceName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemServiceStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemStartupType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLoginAs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.btnServiceRestart);
            this.layoutControl1.Controls.Add(this.btnServiceStop);
            this.layoutControl1.Controls.Add(this.btnServiceStart);
            this.layoutControl1.Controls.Add(this.lblLoginAs);
            this.layoutControl1.Controls.Add(this.lblStartupType);
            this.layoutControl1.Controls.Add(this.lblServiceStatus);
            this.layoutControl1.Controls.Add(this.lblServiceName);
            this.layoutControl1.Controls.Add(this.pictureEditServiceStatusIcon);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(456, 227);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnServiceRestart
            // 
            this.btnServiceRestart.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnServiceRestart.Appearance.Options.UseFont = true;
            this.btnServiceRestart.Appearance.Options.UseTextOptions = true;
            this.btnServiceRestart.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnServiceRestart.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Word;
            this.btnServiceRestart.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.btnServiceRestart.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnServiceRestart.ImageOptions.Image = Properties.Resources.restart_16x16;
            this.btnServiceRestart.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnServiceRestart.Location = new System.Drawing.Point(122, 173);
            this.btnServiceRestart.Name = "btnServiceRestart";
            this.btnServiceRestart.Size = new System.Drawing.Size(55, 35);
            this.btnServiceRestart.StyleController = this.layoutControl1;
            this.btnServiceRestart.TabIndex = 19;
            this.btnServiceRestart.Text = "Restart";
            this.btnServiceRestart.Click += new System.EventHandler(this.BtnServiceRestart_Click);
            // 
            // btnServiceStop
            // 
            this.btnServiceStop.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnServiceStop.Appearance.Options.UseFont = true;
            this.btnServiceStop.Appearance.Options.UseTextOptions = true;
            this.btnServiceStop.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnServiceStop.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Word;
            this.btnServiceStop.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.btnServiceStop.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnServiceStop.ImageOptions.Image = Properties.Resources.stop_16x16;
            this.btnServiceStop.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnServiceStop.Location = new System.Drawing.Point(62, 173);
            this.btnServiceStop.Name = "btnServiceStop";
            this.btnServiceStop.Size = new System.Drawing.Size(56, 35);
            this.btnServiceStop.StyleController = this.layoutControl1;
            this.btnServiceStop.TabIndex = 18;
            this.btnServiceStop.Text = "Stop";
            this.btnServiceStop.Click += new System.EventHandler(this.BtnServiceStop_Click);
            // 
            // btnServiceStart
            // 
            this.btnServiceStart.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnServiceStart.Appearance.Options.UseFont = true;
            this.btnServiceStart.Appearance.Options.UseTextOptions = true;
            this.btnServiceStart.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnServiceStart.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Word;
            this.btnServiceStart.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.btnServiceStart.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnServiceStart.ImageOptions.Image = Properties.Resources.start_16x16;
            this.btnServiceStart.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnServiceStart.Location = new System.Drawing.Point(2, 173);
            this.btnServiceStart.Name = "btnServiceStart";
            this.btnServiceStart.Size = new System.Drawing.Size(56, 35);
            this.btnServiceStart.StyleController = this.layoutControl1;
            this.btnServiceStart.TabIndex = 17;
            this.btnServiceStart.Text = "Start";
            this.btnServiceStart.Click += new System.EventHandler(this.BtnServiceStartClick);
            // 
            // lblLoginAs
            // 
            this.lblLoginAs.Location = new System.Drawing.Point(181, 183);
            this.lblLoginAs.Name = "lblLoginAs";
            this.lblLoginAs.Size = new System.Drawing.Size(136, 13);
            this.lblLoginAs.StyleController = this.layoutControl1;
            this.lblLoginAs.TabIndex = 14;
            this.lblLoginAs.Text = "(none)";
            // 
            // lblStartupType
            // 
            this.lblStartupType.Location = new System.Drawing.Point(181, 132);
            this.lblStartupType.Name = "lblStartupType";
            this.lblStartupType.Size = new System.Drawing.Size(136, 13);
            this.lblStartupType.StyleController = this.layoutControl1;
            this.lblStartupType.TabIndex = 12;
            this.lblStartupType.Text = "(none)";
            // 
            // lblServiceStatus
            // 
            this.lblServiceStatus.Location = new System.Drawing.Point(181, 81);
            this.lblServiceStatus.Name = "lblServiceStatus";
            this.lblServiceStatus.Size = new System.Drawing.Size(136, 13);
            this.lblServiceStatus.StyleController = this.layoutControl1;
            this.lblServiceStatus.TabIndex = 10;
            this.lblServiceStatus.Text = "(none)";
            // 
            // lblServiceName
            // 
            this.lblServiceName.Location = new System.Drawing.Point(181, 30);
            this.lblServiceName.Name = "lblServiceName";
            this.lblServiceName.Size = new System.Drawing.Size(136, 13);
            this.lblServiceName.StyleController = this.layoutControl1;
            this.lblServiceName.TabIndex = 8;
            this.lblServiceName.Text = "(none)";
            // 
            // pictureEditServiceStatusIcon
            // 
            this.pictureEditServiceStatusIcon.Location = new System.Drawing.Point(2, 2);
            this.pictureEditServiceStatusIcon.Margin = new System.Windows.Forms.Padding(2);
            this.pictureEditServiceStatusIcon.Name = "pictureEditServiceStatusIcon";
            this.pictureEditServiceStatusIcon.Properties.ReadOnly = true;
            this.pictureEditServiceStatusIcon.Properties.ShowMenu = false;
            this.pictureEditServiceStatusIcon.Properties.ShowZoomSubMenu = DevExpress.Utils.DefaultBoolean.False;
            this.pictureEditServiceStatusIcon.Size = new System.Drawing.Size(175, 167);
            this.pictureEditServiceStatusIcon.StyleController = this.layoutControl1;
            this.pictureEditServiceStatusIcon.TabIndex = 5;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.itemServiceName,
            this.itemServiceStatus,
            this.itemStartupType,
            this.itemLoginAs,
            this.layoutControlItem14,
            this.layoutControlItem15,
            this.layoutControlItem16});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(456, 227);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.pictureEditServiceStatusIcon;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(179, 171);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(179, 171);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(179, 171);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // itemServiceName
            // 
            this.itemServiceName.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 15.75F);
            this.itemServiceName.AppearanceItemCaption.Options.UseFont = true;
            this.itemServiceName.Control = this.lblServiceName;
            this.itemServiceName.CustomizationFormText = "layoutControlItem5";
            this.itemServiceName.Location = new System.Drawing.Point(179, 0);
            this.itemServiceName.Name = "itemServiceName";
            this.itemServiceName.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 8);
            this.itemServiceName.Size = new System.Drawing.Size(277, 51);
            this.itemServiceName.Text = "Service name:";
            this.itemServiceName.TextLocation = DevExpress.Utils.Locations.Top;
            this.itemServiceName.TextSize = new System.Drawing.Size(136, 25);
            // 
            // itemServiceStatus
            // 
            this.itemServiceStatus.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 15.75F);
            this.itemServiceStatus.AppearanceItemCaption.Options.UseFont = true;
            this.itemServiceStatus.Control = this.lblServiceStatus;
            this.itemServiceStatus.CustomizationFormText = "layoutControlItem7";
            this.itemServiceStatus.Location = new System.Drawing.Point(179, 51);
            this.itemServiceStatus.Name = "itemServiceStatus";
            this.itemServiceStatus.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 8);
            this.itemServiceStatus.Size = new System.Drawing.Size(277, 51);
            this.itemServiceStatus.Text = "Service status:";
            this.itemServiceStatus.TextLocation = DevExpress.Utils.Locations.Top;
            this.itemServiceStatus.TextSize = new System.Drawing.Size(136, 25);
            // 
            // itemStartupType
            // 
            this.itemStartupType.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 15.75F);
            this.itemStartupType.AppearanceItemCaption.Options.UseFont = true;
            this.itemStartupType.Control = this.lblStartupType;
            this.itemStartupType.CustomizationFormText = "layoutControlItem9";
            this.itemStartupType.Location = new System.Drawing.Point(179, 102);
            this.itemStartupType.Name = "itemStartupType";
            this.itemStartupType.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 8);
            this.itemStartupType.Size = new System.Drawing.Size(277, 51);
            this.itemStartupType.Text = "Startup type:";
            this.itemStartupType.TextLocation = DevExpress.Utils.Locations.Top;
            this.itemStartupType.TextSize = new System.Drawing.Size(136, 25);
            // 
            // itemLoginAs
            // 
            this.itemLoginAs.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 15.75F);
            this.itemLoginAs.AppearanceItemCaption.Options.UseFont = true;
            this.itemLoginAs.Control = this.lblLoginAs;
            this.itemLoginAs.CustomizationFormText = "layoutControlItem11";
            this.itemLoginAs.Location = new System.Drawing.Point(179, 153);
            this.itemLoginAs.Name = "itemLoginAs";
            this.itemLoginAs.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 8);
            this.itemLoginAs.Size = new System.Drawing.Size(277, 74);
            this.itemLoginAs.Text = "Login as:";
            this.itemLoginAs.TextLocation = DevExpress.Utils.Locations.Top;
            this.itemLoginAs.TextSize = new System.Drawing.Size(136, 25);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.btnServiceStart;
            this.layoutControlItem14.CustomizationFormText = "layoutControlItem14";
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 171);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(60, 56);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.btnServiceStop;
            this.layoutControlItem15.CustomizationFormText = "layoutControlItem15";
            this.layoutControlItem15.Location = new System.Drawing.Point(60, 171);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(60, 56);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.btnServiceRestart;
            this.layoutControlItem16.CustomizationFormText = "layoutControlItem16";
            this.layoutControlItem16.Location = new System.Drawing.Point(120, 171);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(59, 56);
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // WindowServiceManagementControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "WindowServiceManagementControl";
            this.Size = new System.Drawing.Size(456, 227);
            this.Load += new System.EventHandler(this.WindowServiceManagerCtrlLoad);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditServiceStatusIcon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemServiceName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemServiceStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemStartupType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLoginAs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.PictureEdit pictureEditServiceStatusIcon;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.LabelControl lblServiceName;
        private DevExpress.XtraLayout.LayoutControlItem itemServiceName;
        private DevExpress.XtraEditors.LabelControl lblServiceStatus;
        private DevExpress.XtraLayout.LayoutControlItem itemServiceStatus;
        private DevExpress.XtraEditors.LabelControl lblStartupType;
        private DevExpress.XtraLayout.LayoutControlItem itemStartupType;
        private DevExpress.XtraEditors.LabelControl lblLoginAs;
        private DevExpress.XtraLayout.LayoutControlItem itemLoginAs;
        private DevExpress.XtraEditors.SimpleButton btnServiceRestart;
        private DevExpress.XtraEditors.SimpleButton btnServiceStop;
        private DevExpress.XtraEditors.SimpleButton btnServiceStart;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
    }
}
