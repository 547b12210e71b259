/*
 * Write-only texts for the filter master-details view's list header, details header and details
 * tab.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IEventLogFilterMasterDetailsViewLocalizableElements
    {
        string ListGroupHeaderText { set; }
        string DetailsGroupHeaderText { set; }
        string TabDetailsText { set; }
    }
}
