/*
 * Set-only captions: descriptions for the person, visitor and asset user types, and the report
 * button text.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IAccessDoorAllowedCredentialsViewLocalizableElements
	{
		string AccessPersonTypeDescription { set; }
		string AccessVisitorTypeDescription { set; }
		string AccessAssetTypeDescription { set; }
		string ButtonReportText { set; }
	}
}
