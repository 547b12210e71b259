/*
 * Shows a borderless, fixed-size About dialog that fades in, shows localized product texts, and
 * can be dragged or dismissed. ShowAbout is the entry point: it creates the form at zero opacity
 * and starts a timer whose TmrTick raises the opacity while ShowDialog blocks. The mouse handlers
 * share the drag fields, which are set on a left press, used on move and cleared on release.
 * Clicking a matching info text opens a web or mail link through ShowWebSite and StartProcess, and
 * the hyperlink label opens a modal license viewer.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Frames;
using DevExpress.XtraEditors;
using Dratara.Application.Presenters.Core;
// ReSharper disable LocalizableElement

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class AboutView : XtraForm
    {
        /// <summary>
        /// True only between a left press below the closing area and the left release; OnMouseMove
        /// moves the form only while it is set.
        /// </summary>
        private bool _blnMoving;
        /// <summary>
        /// A gray with equal red, green and blue parts, used for all four sides of the one-pixel
        /// border drawn in OnPaint.
        /// </summary>
        private static readonly Color COLOR2 = Color.FromArgb(69 + 98, 69 + 98, 69 + 98);
        /// <summary>
        /// Client coordinates of the press that started a drag, used as the reference point for
        /// each move.
        /// </summary>
        private int _mouseDownX;
        private int _mouseDownY;

        private readonly AboutViewLocalizationTool _localizationTool;

        private System.ComponentModel.IContainer components;
        private LabelControl lblProductDescription;
        private LabelControl lblVersion;
        private LabelControl lblCopyright;
        private LabelControl lblReleaseDate;
        private LabelControl lblLicensedTo;
        private HyperlinkLabelControl openSourceLicensesHyperlinkLabel;

        public AboutView(AboutViewLocalizationTool localizationTool, Image backgroundImage)
        {
            _localizationTool = localizationTool;
            
            InitializeComponent();
            // Set after InitializeComponent, so the caller's image replaces any background the
            // layout code could set.
            BackgroundImage = backgroundImage;
        }

        private void openSourceLicenses_Click(object sender, EventArgs e)
        {
            // The license file path is fixed under the application base directory, and the
            // viewer's caption and button text come from the localization tool.
            var openSourceLicensesView = new Dratara.Presentation.WindowsForms.Common.OpenSourceLicensesView(AppContext.BaseDirectory + @"\Licenses\open source\RACS5OpenSourceLicenses.rtf")
            {
                Text = _localizationTool.OpenSourceFormTitleText,
                CloseButtonCaption = _localizationTool.OpenSourceFormBtnCloseCaption,
                StartPosition = FormStartPosition.CenterParent
            };

            // ShowDialog returns only when the viewer closes, so the viewer is disposed only after
            // the user has finished with it.
            openSourceLicensesView.ShowDialog(this);
            openSourceLicensesView.Dispose();
        }

        private void OnLabelClick(object sender, LabelInfoItemClickEventArgs e)
        {
            // Returns null for any text that is not matched, and then nothing is opened.
            var url = GetProcessName(e);

            if (url != null) ShowWebSite(url);
        }

        public static void ShowWebSite(string url)
        {
            if (url == null) return;

            // Spaces are removed, so a URL made only of spaces becomes empty and nothing is
            // started.
            var processName = url.Replace(" ", string.Empty);
            if (processName.Length == 0) return;

            StartProcess(processName);
        }

        public static void StartProcess(string processName)
        {
            try
            {
                System.Diagnostics.Process.Start(processName);
            }
            catch (Exception e)
            {
                // Any exception from starting the process is shown to the user instead of being
                // thrown, so a missing handler does not end the dialog.
                XtraMessageBox.Show(e.Message, "Error", MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
            }
        }

        private string GetProcessName(LabelInfoItemClickEventArgs e)
        {
            // Matching is an exact, case-sensitive comparison with the clicked item's text, and
            // each match maps to a fixed link.
            if (e.InfoText.Text.Equals("Example Vendor Ltd."))
            {
                return "http://www.vendor.example";
            }
            if (e.InfoText.Text.Equals("info@vendor.example"))
            {
                return "mailto:info@vendor.example";
            }

            return null;
        }

        /// <summary>
        /// Show the about dialog
        /// </summary>
        public static void ShowAbout(Form parent, AboutViewLocalizationTool localizationTool, Image backgroundImage)
        {
            // Starting at opacity 0 hides the form until the timer fades it in.
            var frm = new AboutView(localizationTool, backgroundImage) {Opacity = 0};
            // The timer finds its form through Tag, and every 20 ms tick adds 0.07, so full
            // opacity takes about fifteen ticks.
            Timer tmr = new Timer { Tag = frm, Interval = 20 };
            tmr.Tick += TmrTick;
            tmr.Start();
            // Timer ticks still run during this blocking modal call, because they are handled by
            // the dialog's message loop.
            frm.ShowDialog(parent);
            frm.Dispose();
        }

        private static void TmrTick(object sender, EventArgs e)
        {
            Timer tmr = (sender as Timer);
            Form frm = tmr.Tag as Form;
            // Once the fade is finished, Tag is null and the next tick stops the timer.
            if (frm == null)
            {
                tmr.Stop();
                return;
            }
            try
            {
                frm.Opacity += 0.07;
                if (frm.Opacity >= 0.99)
                {
                    tmr.Tag = null;
                }
            }
            catch { }
        }

        /// <summary>
        /// Capture the keydown event for escape key
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyData == Keys.Escape)
            {
                e.Handled = true;
                Close();
            }
            base.OnKeyDown(e);
        }

        /// <summary>
        /// Allow moving of the window
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // A press in the upper area above y 250 closes the dialog, and only a left press lower
            // down starts a drag.
            if (e.Y < 250)
            {
                Close();
                return;
            }
            if (e.Button == MouseButtons.Left)
            {
                _blnMoving = true;
                _mouseDownX = e.X;
                _mouseDownY = e.Y;
            }
        }

        /// <summary>
        /// Moving of window
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (_blnMoving)
            {
                // Adds the cursor's offset from the press point to the location. A press at (100,
                // 300) followed by a move to (110, 305) shifts the form by (10, 5).
                Location = new Point(Location.X + (e.X - _mouseDownX), Location.Y + (e.Y - _mouseDownY));
            }
        }

        /// <summary>
        /// Stop moving of the form
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button == MouseButtons.Left)
            {
                _blnMoving = false;
            }
        }

        /// <summary>
        /// Paint the form.
        /// </summary>
        /// <param name="e">PaintEventArgs.</param>
        protected override void OnPaint(PaintEventArgs e)
        {
            using (GraphicsCache cache = new GraphicsCache(e))
            {
                cache.Graphics.SmoothingMode = SmoothingMode.HighQuality;
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle, COLOR2, 1, ButtonBorderStyle.Solid, COLOR2, 1,
                    ButtonBorderStyle.Solid, COLOR2, 1, ButtonBorderStyle.Solid, COLOR2, 1, ButtonBorderStyle.Solid);

                // The labels are filled again on every paint, so they always show the localization
                // tool's current values.
                SetLocalizedTexts();
            }
        }

        private void SetLocalizedTexts()
        {
            lblVersion.Text = _localizationTool.ProductVersionText;
            lblProductDescription.Text = _localizationTool.ProductDescriptionText;
            lblLicensedTo.Text = _localizationTool.RegisteredForText;
            lblCopyright.Text = _localizationTool.ProductCopyrightText;
            lblReleaseDate.Text = _localizationTool.ReleaseDateText;
            openSourceLicensesHyperlinkLabel.Text = _localizationTool.OpenSourceLicensesLinkText;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the labels at fixed positions on a borderless 516 by 360 client area, and equal
        /// minimum and maximum sizes stop resizing.
        /// </summary>
        private void InitializeComponent()
        {
            lblProductDescription = new LabelControl();
            lblVersion = new LabelControl();
            lblCopyright = new LabelControl();
            lblLicensedTo = new LabelControl();
            lblReleaseDate = new LabelControl();
            openSourceLicensesHyperlinkLabel = new HyperlinkLabelControl();
            SuspendLayout();
            // 
            // lblProductDescription
            // 
            lblProductDescription.Appearance.ForeColor = Color.Black;
            lblProductDescription.Appearance.Options.UseForeColor = true;
            lblProductDescription.Appearance.Options.UseTextOptions = true;
            lblProductDescription.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
            lblProductDescription.Appearance.TextOptions.VAlignment = VertAlignment.Top;
            lblProductDescription.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
            lblProductDescription.AutoSizeMode = LabelAutoSizeMode.None;
            lblProductDescription.Location = new Point(37, 236);
            lblProductDescription.Name = "lblProductDescription";
            lblProductDescription.Size = new Size(196, 54);
            lblProductDescription.TabIndex = 0;
            lblProductDescription.Text = "VISO Enterprise 2.x Management and Monitoring Application for RACS5 Physical Access Control System";
            // 
            // lblVersion
            // 
            lblVersion.Appearance.ForeColor = Color.FromArgb(153, 153, 153);
            lblVersion.Appearance.Options.UseForeColor = true;
            lblVersion.Location = new Point(303, 236);
            lblVersion.Name = "lblVersion";
            lblVersion.Size = new Size(0, 13);
            lblVersion.TabIndex = 1;
            // 
            // lblCopyright
            // 
            lblCopyright.Appearance.Font = new Font("Tahoma", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            lblCopyright.Appearance.ForeColor = Color.FromArgb(153, 153, 153);
            lblCopyright.Appearance.Options.UseFont = true;
            lblCopyright.Appearance.Options.UseForeColor = true;
            lblCopyright.Location = new Point(37, 332);
            lblCopyright.Name = "lblCopyright";
            lblCopyright.Size = new Size(0, 11);
            lblCopyright.TabIndex = 2;
            // 
            // lblLicensedTo
            // 
            lblLicensedTo.Appearance.ForeColor = Color.Black;
            lblLicensedTo.Appearance.Options.UseForeColor = true;
            lblLicensedTo.Appearance.Options.UseTextOptions = true;
            lblLicensedTo.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
            lblLicensedTo.Appearance.TextOptions.VAlignment = VertAlignment.Top;
            lblLicensedTo.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
            lblLicensedTo.AutoSizeMode = LabelAutoSizeMode.None;
            lblLicensedTo.Location = new Point(303, 146);
            lblLicensedTo.Name = "lblLicensedTo";
            lblLicensedTo.Size = new Size(185, 52);
            lblLicensedTo.TabIndex = 5;
            // 
            // lblReleaseDate
            // 
            lblReleaseDate.Appearance.ForeColor = Color.FromArgb(153, 153, 153);
            lblReleaseDate.Appearance.Options.UseForeColor = true;
            lblReleaseDate.Location = new Point(303, 250);
            lblReleaseDate.Name = "lblReleaseDate";
            lblReleaseDate.Size = new Size(0, 13);
            lblReleaseDate.TabIndex = 3;
            // 
            // openSourceLicensesHyperlinkLabel
            // 
            openSourceLicensesHyperlinkLabel.Location = new Point(395, 335);
            openSourceLicensesHyperlinkLabel.Name = "openSourceLicensesHyperlinkLabel";
            openSourceLicensesHyperlinkLabel.Size = new Size(105, 13);
            openSourceLicensesHyperlinkLabel.TabIndex = 6;
            openSourceLicensesHyperlinkLabel.Text = "Open Source Licenses";
            openSourceLicensesHyperlinkLabel.Click += openSourceLicenses_Click;
            // 
            // AboutView
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(516, 360);
            Controls.Add(openSourceLicensesHyperlinkLabel);
            Controls.Add(lblLicensedTo);
            Controls.Add(lblReleaseDate);
            Controls.Add(lblCopyright);
            Controls.Add(lblVersion);
            Controls.Add(lblProductDescription);
            FormBorderStyle = FormBorderStyle.None;
            IconOptions.ShowIcon = false;
            MaximumSize = new Size(516, 360);
            MinimumSize = new Size(516, 360);
            Name = "AboutView";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
