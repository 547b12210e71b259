/*
 * Write-only grid column captions for the KoneAccessRights list. The virtual-controller caption
 * belongs to the column that the list view can show or hide.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IKoneAccessRightsListViewLocalizableElements
	{
		string GridColumnKoneIdCaption { set; }
		string GridColumnKoneNameCaption { set; }
		string GridColumnKoneCommentCaption { set; }
		string GridColumnKoneValidFromCaption { set; }
		string GridColumnKoneValidToCaption { set; }
		string GridColumnKoneTypeCaption { set; }
        string GridColumnVirtualControllerCaption { set; }
		string GridColumnAccessDomainIdCaption { set; }
		string GridColumnAccessDomainNameCaption { set; }
    }
}
