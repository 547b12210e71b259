/*
 * Setter-only texts: the list and details group headers and the captions of the details and events
 * tabs.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IImageLinkMasterDetailsViewLocalizableElements
    {
        string ListGroupHeaderText { set; }
        string DetailsGroupHeaderText { set; }
        string TabDetailsText { set; }
        string TabEventsText { set; }
    }
}
