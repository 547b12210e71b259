/*
 * Declares write-only header texts for the list and details groups and for the details and process
 * log tabs.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICommunicationProcessMasterDetailsViewLocalizableElements
    {
        string ListGroupHeaderText { set; }
        string DetailsGroupHeaderText { set; }
        string TabDetailsText { set; }
        string TabProcessLogsText { set; }
    }
}
