/*
 * Write-only captions for the factor type master-details screen: two group headers and one details
 * tab.
 */
namespace Dratara.Racs.Application.Views.StandardView {
	[Localizable]
	public interface ICredentialAuthenticationFactorTypeMasterDetailsViewLocalizableElements
	{
		[LocalizableText("ListGroupHeaderText")]
		string ListGroupHeaderText { set; }

		[LocalizableText("DetailsGroupHeaderText")]
		string DetailsGroupHeaderText { set; }

		[LocalizableText("TabDetailsText")]
		string TabDetailsText { set; }
	}
}
