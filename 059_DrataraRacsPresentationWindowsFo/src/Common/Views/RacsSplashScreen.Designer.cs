namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    using DevExpress.XtraSplashScreen;
    using System;
    using System.ComponentModel;

    public class RacsSplashScreen : FluentSplashScreen
    {
        private IContainer components;

        public RacsSplashScreen()
        {
            InitializeComponent();
            Options.LeftFooter = GetCopyRightText();
        }

        private string GetCopyRightText()
            => string.Format("Copyright © 1991-{0} DRATARA sp. z o.o. sp. k.", DateTime.Now.Year);

        protected override void OnShown(System.EventArgs e)
        {
            base.OnShown(e);
            this.TopLevel = true;
            this.TopMost = true;
            this.Activate();
        }

        public override void ProcessCommand(Enum cmd, Object arg)
        {
            if (cmd.ToString() == Dratara.Racs.Presentation.WindowsForms.Common.Views.SplashScreenCommands.ChangeInfoText.ToString())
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

        private void SetInfoText(string text)
        {
            Options.RightFooter = text;
        }

        private void SetProductVersionText(string text)
        {
            Options.Subtitle = text;
        }

        private void SetRegisteredForText(string text)
        {
            FluentSplashScreenOptions opt = new FluentSplashScreenOptions();
            Options.LeftFooter = text + Environment.NewLine + GetCopyRightText();
            SplashScreenManager.Default.SendCommand(FluentSplashScreenCommand.SetOptions, opt);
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
            this.SuspendLayout();
            // 
            // RacsSplashScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(645, 310);
            this.MinimumSize = new System.Drawing.Size(516, 310);
            this.Name = "RacsSplashScreen";
            this.Options.LeftFooter = null;
            this.Options.RightFooter = null;
            this.Options.Subtitle = null;
            this.Options.Title = null;
            this.ShowInTaskbar = true;
            this.TopMost = true;
            this.ResumeLayout(false);
        }
        #endregion
    }
}
