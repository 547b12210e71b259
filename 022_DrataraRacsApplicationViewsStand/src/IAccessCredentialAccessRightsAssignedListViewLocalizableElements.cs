/*
 * Texts for the assigned rights list. Button texts are write-only, while grid captions can also be
 * read back.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IAccessCredentialAccessRightsAssignedListViewLocalizableElements
    {
        string ButtonEnableText { set; }
        string ButtonDisableText { set; }
        string ButtonCopyAndOpenText { set; }
        string GridColumnAccessRightsNameCaption { get; set; }
        string GridColumnEnableCaption { get; set; }
        string GridColumnTypeCaption { get; set; }
	}
}
