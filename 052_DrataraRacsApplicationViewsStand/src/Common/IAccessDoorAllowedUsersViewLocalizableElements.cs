/*
 * Set-only captions for the user type descriptions (person, visitor, asset, group), the type
 * column, the report button, and the two inherited-from columns.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IAccessDoorAllowedUsersViewLocalizableElements
	{
		string AccessPersonTypeDescription { set; }
		string TypeColumnCaption { set; }
		string AccessVisitorTypeDescription { set; }
		string AccessAssetTypeDescription { set; }
		string AccessGroupTypeDescription { set; }
		string ButtonReportText { set; }
		string GridColumnInheritedFromTypeCaption { set; }
		string GridColumnInheritedFromObjectNameCaption { set; }

	}
}
