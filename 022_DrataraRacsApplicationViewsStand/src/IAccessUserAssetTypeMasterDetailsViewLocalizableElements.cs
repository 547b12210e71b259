/*
 * Set-only texts for the asset type list header, details header and details tab.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessUserAssetTypeMasterDetailsViewLocalizableElements 
    {
        string ListGroupHeaderText { set; }
        string DetailsGroupHeaderText { set; }

        string TabDetailsText { set; }
    }
}
