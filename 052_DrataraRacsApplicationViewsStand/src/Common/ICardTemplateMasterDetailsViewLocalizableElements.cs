/*
 * Set-only texts for the list and details group headers and for the single details tab.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICardTemplateMasterDetailsViewLocalizableElements
    {
        string ListGroupHeaderText { set; }

        string DetailsGroupHeaderText { set; }

        string TabDetailsText { set; }
    }
}
