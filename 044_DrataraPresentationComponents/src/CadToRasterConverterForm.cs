// Stand-in for the CAD-to-raster converter dialog, which no file holds: reading DWG/DXF drawings takes a CAD
// engine that no served package provides, so it converts nothing, says so and closes with Cancel.
using System.Drawing;
using System.Windows.Forms;

namespace Dratara.Presentation.Components
{
    public class CadToRasterConverterForm : DevExpress.XtraEditors.XtraForm
    {
        public CadToRasterConverterForm(string cadFilePath)
        {
            Text = CadToRasterLocalization.FormCaption;
            var message = new Label { Dock = DockStyle.Fill, Text = "CAD drawings can't be converted here: " + cadFilePath };
            var cancel = new Button { Text = CadToRasterLocalization.BtnCancelCaption, DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom };
            Controls.Add(message);
            Controls.Add(cancel);
            CancelButton = cancel;
        }

        /// <summary>The converted drawing's thumbnail (none: nothing is converted).</summary>
        public Image ThumbnailImage { get; private set; }

        /// <summary>The converted drawing as image bytes (none: nothing is converted).</summary>
        public byte[] RasterImage { get; private set; }
    }
}
