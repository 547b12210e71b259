/*
 * Opens an 800 by 600 dialog, centred on its parent, that shows one bitmap zoomed to fit. When it
 * is given no bitmap, it shows a text label in the bitmap's place. SetImage decides which of the
 * two is visible. The caller sets the caption, the close button text and the empty-image text
 * through write-only properties.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Shows one image (a device's wiring schema) in a window of its own, or a text when there is none.
    /// </summary>
    public class ImageViewForm : XtraForm
    {
        private readonly PictureBox _picture = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom };
        private readonly LabelControl _lblNoImage = new LabelControl { Dock = DockStyle.Fill, Visible = false };
        private readonly SimpleButton _btnClose = new SimpleButton { Dock = DockStyle.Bottom, DialogResult = DialogResult.OK, Text = "Close" };

        public ImageViewForm()
        {
            Size = new Size(800, 600);
            StartPosition = FormStartPosition.CenterParent;
            // The bottom-docked button is added last, so WinForms docks it first. The two
            // fill-docked controls then share only the space above it.
            Controls.Add(_picture);
            Controls.Add(_lblNoImage);
            Controls.Add(_btnClose);
            // Enter presses Close, and its OK DialogResult ends a modal showing.
            AcceptButton = _btnClose;
        }

        public string ButtonCloseText
        {
            set { _btnClose.Text = value; }
        }

        public string FormCaption
        {
            set { Text = value; }
        }

        public string NoImageText
        {
            set { _lblNoImage.Text = value; }
        }

        /// <summary>
        /// A null bitmap hides the picture and shows the no-image text. Any other bitmap does the
        /// reverse, so exactly one of the two is visible.
        /// </summary>
        public void SetImage(Bitmap bitmap)
        {
            _picture.Image = bitmap;
            _picture.Visible = bitmap != null;
            _lblNoImage.Visible = bitmap == null;
        }
    }
}
