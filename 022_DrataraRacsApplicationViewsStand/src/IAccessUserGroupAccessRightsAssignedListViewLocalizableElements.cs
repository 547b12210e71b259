/*
 * Texts for the assigned rights list: set-only button texts and column captions that can be read
 * and set.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Lokalizacija Prava pristupa za dodeljivanje
    /// </summary>
    public interface IAccessUserGroupAccessRightsAssignedListViewLocalizableElements
    {
        string ButtonEnableText { set; }
        string ButtonDisableText { set; }
        string ButtonCopyAndOpenText { set; }
        string GridColumnAccessRightsNameCaption { get; set; }
        string GridColumnEnableCaption { get; set; }
        string GridColumnTypeCaption { get; set; }
        string GridColumnInheritedFromObjectTypeCaption { get; set; }
        string GridColumnInheritedFromObjectNameCaption{ get; set; }

        /// <summary>
        /// Caption that can be read and set, for a right that is the object's own and not
        /// inherited.
        /// </summary>
        string OwnRightCaption { get; set; }
    }
}
