/*
 * Holds the six string fields of one exported event, already formatted as text for the XML export.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class ZsrkEventElement
    {
        public string EventID { get; set; }
        public string CourtCode { get; set; }
        public string EventCode { get; set; }
        public string PersonID { get; set; }
        public string Date { get; set; }
        public string Time { get; set; }
    }
}
