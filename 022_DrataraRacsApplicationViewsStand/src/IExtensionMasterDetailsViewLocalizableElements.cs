/*
 * Set-only captions for the list group, the details group and the details tab headers.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IExtensionMasterDetailsViewLocalizableElements 
    {
        string ListGroupHeaderText { set; }
        string DetailsGroupHeaderText { set; }
        string TabDetailsText { set; }
    }
}
