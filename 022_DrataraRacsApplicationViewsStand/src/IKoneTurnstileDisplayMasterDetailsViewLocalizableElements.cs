/*
 * Write-only texts for the list group header, the details group header and the details tab.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IKoneTurnstileDisplayMasterDetailsViewLocalizableElements
	{
		string ListGroupHeaderText { set; }
		string DetailsGroupHeaderText { set; }
		string TabDetailsText { set; }
	}
}
