/*
 * Texts for the assigned groups list. Button texts are write-only, while grid captions are
 * readable and writable.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IAccessCredentialAccessRightsGroupAssignedListViewLocalizableElements
	{
        string ButtonEnableText { set; }
        string ButtonDisableText { set; }
        string GridColumnAccessRightsGroupNameCaption { get; set; }
        string GridColumnEnableCaption { get; set; }
	}
}
