/*
 * Localized button texts, which are write-only, and grid captions, which can be read back, for the
 * assigned-rights list. OwnRightCaption labels rights that are not inherited.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessUserAssetAccessRightsAssignedListViewLocalizableElements
    {
        string ButtonEnableText { set; }
        string ButtonDisableText { set; }
        string ButtonCopyAndOpenText { set; }

        string GridColumnAccessRightsNameCaption { get; set; }
        string GridColumnEnableCaption { get; set; }
        string GridColumnTypeCaption { get; set; }
        string OwnRightCaption { get; set; }
        string GridColumnInheritedFromObjectNameCaption { get; set; }
        string GridColumnInheritedFromObjectTypeCaption { get; set; }
    }
}
