/*
 * Write-only headers for the control command master-details screen: the list and details group
 * headers and the details and assigned functions tabs.
 */
namespace Dratara.Racs.Application.Views.StandardView {
	[Localizable]
	public interface IControlCommandMasterDetailsViewLocalizableElements
	{
		[LocalizableText("ListGroupHeaderText")]
		string ListGroupHeaderText { set; }

		[LocalizableText("DetailsGroupHeaderText")]
		string DetailsGroupHeaderText { set; }

		[LocalizableText("TabDetailsText")]
		string TabDetailsText { set; }

		[LocalizableText("TabAssignedFunctionsText")]
		string TabAssignedFunctionsText { set; }
	}
}
