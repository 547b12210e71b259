/*
 * Write-only header texts for the list and details groups and for the details and lines tabs.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IDisplayMasterDetailsViewLocalizableElements
    {
        string ListGroupHeaderText { set; }
        string DetailsGroupHeaderText { set; }
        string TabDetailsText { set; }
        string TabLinesText { set; }

    }
}
