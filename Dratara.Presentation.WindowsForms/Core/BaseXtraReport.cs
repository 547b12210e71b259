using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace Dratara.Presentation.WindowsForms.Core
{
    /// <summary>
    /// The report of a screen's list: its header and footer, who made it and when, over the control it prints.
    /// </summary>
    public class BaseXtraReport : XtraReport
    {
        public BaseXtraReport(string header, string footer, string createdBy, string dateText)
        {
            Header = header;
            Footer = footer;
            CreatedBy = createdBy;
            DateText = dateText;
        }

        public string Header { get; }

        public string Footer { get; }

        public string CreatedBy { get; }

        public string DateText { get; }

        /// <summary>The control whose content the report prints.</summary>
        public object PrintableComponent { get; private set; }

        public void SetPrintableComponent(object component)
        {
            PrintableComponent = component;
        }

        /// <summary>
        /// Shows the print preview of the control it prints, as a list's report does: titled by the header, who made it and
        /// when below, the footer on each page.
        /// </summary>
        public override void ShowPreview()
        {
            var printed = PrintableComponent as Control;
            var document = PrintedTables.Of(printed);
            if (document == null)
            {
                return;
            }
            document.Title = string.IsNullOrEmpty(Header) ? document.Title : Header;
            document.Subtitle = string.Join("   ", new[] { CreatedBy, DateText }.Where(text => !string.IsNullOrEmpty(text)));
            document.Footer = Footer ?? string.Empty;
            TablePreviewForm.Show(document, printed);
        }
    }
}
