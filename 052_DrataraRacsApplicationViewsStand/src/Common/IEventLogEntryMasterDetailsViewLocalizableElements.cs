/*
 * Holds the write-only texts for the master-details view's list and details group headers and for
 * its details, video links and image links tabs.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IEventLogEntryMasterDetailsViewLocalizableElements 
    {
        string ListGroupHeaderText { set; }
        string DetailsGroupHeaderText { set; }
        string TabDetailsText { set;}
        string TabVideoLinksText { set; }
        string TabImageLinksText { set; }
    }
}
