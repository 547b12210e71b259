namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    using DevExpress.Utils;
    using DevExpress.XtraSplashScreen;
    using System;
    using System.ComponentModel;
    using DevExpress.XtraEditors;
    using System.Drawing;

    public class TorsaVexSplashScreen : SplashScreen
    {

        private IContainer components;
        private LabelControl lblProductName;
        private LabelControl lblProgress;
        private LabelControl lblCopyright;
        private LabelControl lblLicensedTo;
        private MarqueeProgressBarControl progressBar;
        private LabelControl lblProductVersion;

        public TorsaVexSplashScreen()
        {
            InitializeComponent();
            CopyrightDataUpdate();
        }

        protected void CopyrightDataUpdate() {
            this.lblCopyright.Text = "Copyright © 2019 BRIROLOR";
        }

        public override void ProcessCommand(Enum cmd, Object arg)
        {
            if (cmd.ToString() == Dratara.Racs.Presentation.WindowsForms.Common.Views.SplashScreenCommands.ChangeProductInfoText.ToString())
            {
                SetProductName(arg.ToString());
            }
            else if (cmd.ToString() == Dratara.Racs.Presentation.WindowsForms.Common.Views.SplashScreenCommands.ChangeInfoText.ToString())
            {
                SetInfoText(arg.ToString());
            }
            else if (cmd.ToString() == Dratara.Racs.Presentation.WindowsForms.Common.Views.SplashScreenCommands.ChangeProductVersionText.ToString())
            {
                SetProductVersionText(arg.ToString());
            }
            else if (cmd.ToString() == Dratara.Racs.Presentation.WindowsForms.Common.Views.SplashScreenCommands.ChangeRegisteredForText.ToString())
            {
                SetRegisteredForText(arg.ToString());
            }
        }

        void SetProductName(string text)
        {
            this.lblProductName.Text = text;
        }

        void SetInfoText(string text)
        {
            this.lblProgress.Text = text;
        }

        void SetProductVersionText(string text)
        {
            this.lblProductVersion.Text = text;
        }

        void SetRegisteredForText(string text)
        {
            this.lblLicensedTo.Text = text;
        }

        protected override void Dispose(bool disposing)
        {
            if ((disposing == true) && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region
        private void InitializeComponent()
        {
            this.lblLicensedTo = new DevExpress.XtraEditors.LabelControl();
            this.lblCopyright = new DevExpress.XtraEditors.LabelControl();
            this.lblProgress = new DevExpress.XtraEditors.LabelControl();
            this.lblProductName = new DevExpress.XtraEditors.LabelControl();
            this.progressBar = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.lblProductVersion = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblLicensedTo
            // 
            this.lblLicensedTo.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblLicensedTo.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblLicensedTo.Appearance.Options.UseFont = true;
            this.lblLicensedTo.Appearance.Options.UseForeColor = true;
            this.lblLicensedTo.Appearance.Options.UseTextOptions = true;
            this.lblLicensedTo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblLicensedTo.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblLicensedTo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblLicensedTo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblLicensedTo.Location = new System.Drawing.Point(347, 24);
            this.lblLicensedTo.Name = "lblLicensedTo";
            this.lblLicensedTo.Size = new System.Drawing.Size(157, 68);
            this.lblLicensedTo.TabIndex = 13;
            // 
            // lblCopyright
            // 
            this.lblCopyright.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblCopyright.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.lblCopyright.Appearance.Options.UseFont = true;
            this.lblCopyright.Appearance.Options.UseForeColor = true;
            this.lblCopyright.Location = new System.Drawing.Point(12, 292);
            this.lblCopyright.Name = "lblCopyright";
            this.lblCopyright.Size = new System.Drawing.Size(0, 11);
            this.lblCopyright.TabIndex = 10;
            // 
            // lblProgress
            // 
            this.lblProgress.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblProgress.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblProgress.Appearance.Options.UseFont = true;
            this.lblProgress.Appearance.Options.UseForeColor = true;
            this.lblProgress.Location = new System.Drawing.Point(54, 169);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Size = new System.Drawing.Size(0, 16);
            this.lblProgress.TabIndex = 8;
            // 
            // lblProductName
            // 
            this.lblProductName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblProductName.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblProductName.Appearance.Options.UseFont = true;
            this.lblProductName.Appearance.Options.UseForeColor = true;
            this.lblProductName.Location = new System.Drawing.Point(37, 44);
            this.lblProductName.Name = "lblProductName";
            this.lblProductName.Size = new System.Drawing.Size(0, 13);
            this.lblProductName.TabIndex = 5;
            // 
            // progressBar
            // 
            this.progressBar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.progressBar.EditValue = 0;
            this.progressBar.Location = new System.Drawing.Point(54, 200);
            this.progressBar.Name = "progressBar";
            this.progressBar.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressBar.Size = new System.Drawing.Size(406, 14);
            this.progressBar.TabIndex = 7;
            // 
            // lblProductVersion
            // 
            this.lblProductVersion.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblProductVersion.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblProductVersion.Appearance.Options.UseFont = true;
            this.lblProductVersion.Appearance.Options.UseForeColor = true;
            this.lblProductVersion.Location = new System.Drawing.Point(54, 24);
            this.lblProductVersion.Name = "lblProductVersion";
            this.lblProductVersion.Size = new System.Drawing.Size(0, 13);
            this.lblProductVersion.TabIndex = 14;
            // 
            // TorsaVexSplashScreen
            // 
            this.AllowControlsInImageMode = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(516, 310);
            this.Controls.Add(this.lblProductVersion);
            this.Controls.Add(this.lblProgress);
            this.Controls.Add(this.lblLicensedTo);
            this.Controls.Add(this.lblProductName);
            this.Controls.Add(this.lblCopyright);
            this.Controls.Add(this.progressBar);
            this.MaximumSize = new System.Drawing.Size(516, 310);
            this.MinimumSize = new System.Drawing.Size(516, 310);
            this.Name = "TorsaVexSplashScreen";
            this.ShowMode = DevExpress.XtraSplashScreen.ShowMode.ParentItemSize;
            this.SplashImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Common.Properties.Resources.splash_torsavex_st_brirolor;
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
