/*
 * Captions for the list and details group headers and for the two tabs, details and feeders.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IPosTerminalMasterDetailsViewLocalizableElements
    {
		string ListGroupHeaderText { set; }
        string DetailsGroupHeaderText { set; }
		string TabDetailsText { set; }
		string TabFeedersText { set; }
    }
}
