using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Dratara.Presentation.WindowsForms.Core
{
    /// <summary>
    /// A control that fills itself with a <see cref="CustomPictureEdit"/>; views reach the editor through
    /// <see cref="PictureEdit"/>.
    /// </summary>
    public class CustomPictureEditControl : XtraUserControl
    {
        public CustomPictureEditControl()
        {
            PictureEdit = new CustomPictureEdit { Dock = DockStyle.Fill, Name = "pictureEdit" };
            Controls.Add(PictureEdit);
        }

        public CustomPictureEdit PictureEdit { get; }
    }
}
