using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Domain.Core.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The fields of printer settings in their plainest form, as lines of text: the settings hold no more than their ID
    /// in the domain, so that is what shows; it has no test button to hide.
    /// </summary>
    public class PrinterSettingsDetailsControl : XtraUserControl
    {
        private readonly LabelControl lblDetails = new LabelControl { Name = "lblDetails", Dock = DockStyle.Fill };

        public PrinterSettingsDetailsControl()
        {
            Controls.Add(lblDetails);
        }

        public string ObjectName { get; private set; }

        public string Description { get; private set; }

        public string LabelGroupGeneral { set { } }
        public string LabelName { set { } }
        public string LabelDescription { set { } }
        public string LabelPrinterName { set { } }
        public string LabelPaperKind { set { } }

        public void HideTestButton()
        {
        }

        public void ClearControls()
        {
            lblDetails.Text = string.Empty;
        }

        public void FillControls(PrinterSettings printerSettings)
        {
            lblDetails.Text = "ID: " + printerSettings.ID;
        }
    }
}
