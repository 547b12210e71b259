/*
 * Shows one user photo in a small tool window with a close button; the caption, empty-image text
 * and button text all come from the caller.
 */
using System.Collections;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.WindowsForms.Core;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    public partial class AttendanceMonitorPhotoForm : DevExpress.XtraEditors.XtraForm
    {
        public AttendanceMonitorPhotoForm(IEnumerable photo,string keyPhotoSvg, string formCaption, string nullImageText, string closeButtonText)
        {
            InitializeComponent();
            Text = formCaption;
            pictureEdit.Properties.NullText = nullImageText;
            closeButton.Text = closeButtonText;

            // A non-empty SVG key wins: the form shrinks to 157 by 203, the SVG is clipped at 0.9
            // scale and photo is ignored; otherwise photo becomes the picture's value.
            if (!keyPhotoSvg.IsNullOrEmpty())
            {
                Width = 157;
                Height = 203;
                pictureEdit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Clip;
                pictureEdit.SetSvgImage(keyPhotoSvg);
                pictureEdit.SvgImageSizeScaleFactor = 0.9;
            }
            else
                pictureEdit.EditValue = photo;
        }

        /// <summary>
        /// Sealed, so the Text assignment in the constructor cannot reach a derived override.
        /// </summary>
        public sealed override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                base.Text = value;
            }
        }

        private void CloseButton_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

    }
}
