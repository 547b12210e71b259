using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace Dratara.Presentation.Components.ToolTips
{
    /// <summary>
    /// The flyout that previews a camera channel of the map: the window a camera driver plays the
    /// channel into, a line for messages and a button that closes the preview.
    /// </summary>
    internal class CctvChannelPreviewToolTipFlyoutControl : FlyoutPanel
    {
        private readonly CctvChannelPreview _preview;
        private readonly LabelControl _lblDescription;
        private readonly SimpleButton _btnExit;

        public event EventHandler ExitButtonClicked;

        public CctvChannelPreviewToolTipFlyoutControl()
        {
            Size = new Size(400, 330);

            _preview = new CctvChannelPreview { Dock = DockStyle.Fill };
            _lblDescription = new LabelControl { Dock = DockStyle.Bottom, AutoSizeMode = LabelAutoSizeMode.None, Height = 20 };
            _btnExit = new SimpleButton { Dock = DockStyle.Top, Height = 22, Text = "X" };
            _btnExit.Click += (sender, e) => ExitButtonClicked?.Invoke(this, EventArgs.Empty);

            Controls.Add(_preview);
            Controls.Add(_lblDescription);
            Controls.Add(_btnExit);
        }

        /// <summary>
        /// The window the channel's video is played into.
        /// </summary>
        public IntPtr PlayHandle => _preview.Handle;

        public void SetBackgroundImage(Image image)
        {
            _preview.DisplayImage(image);
        }

        /// <summary>
        /// Shows a message under the video; an error is shown in the critical colour.
        /// </summary>
        public void SetDescription(string message, bool isError)
        {
            _lblDescription.Text = message;
            _lblDescription.ForeColor = isError ? Color.Red : ForeColor;
        }
    }
}
