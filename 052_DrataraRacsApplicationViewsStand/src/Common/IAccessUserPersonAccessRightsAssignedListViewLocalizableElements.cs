/*
 * Texts for the assigned-rights list: write-only button captions, plus readable and writable grid
 * captions, the own-right caption, and null texts for the activation and expiry columns. Read
 * access means a caption can be fetched again after it is set.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAccessUserPersonAccessRightsAssignedListViewLocalizableElements
    {
        string ButtonEnableText { set; }

        string ButtonDisableText { set; }

        string ButtonCopyAndOpenText { set; }

        string ButtonEditTimeRangeAccessRights { set; }

        string ButtonClearTimeRangeAccessRights { set; }

        string ButtonDeleteOutOfDateAccessRights { set; }

        string GridColumnAccessRightsNameCaption { get; set; }

        string GridColumnEnableCaption { get; set; }

        string GridColumnInheritedFromObjectTypeCaption { get; set; }

        string GridColumnInheritedFromObjectNameCaption { get; set; }

        /// <summary>
        /// Not a column caption by name, yet it is readable and writable like the grid captions.
        /// </summary>
        string OwnRightCaption { get; set; }

        string GridColumnTypeCaption { get; set; }

        string GridColumnActivationTimeCaption { get; set; }

        string GridColumnExpiryTimeCaption { get; set; }

        string GridColumnActivationTimeNullText { get; set; }

        string GridColumnExpiryTimeNullText { get; set; }
    }
}
