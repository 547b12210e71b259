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
    }
}
