/*
 * Write-only texts for the category master-details screen: the list and details group headers and
 * the details tab.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IEventLogCategoryMasterDetailsViewLocalizableElements
    {
        string ListGroupHeaderText { set; }
        string DetailsGroupHeaderText { set; }
        string TabDetailsText { set; }
    }
}
