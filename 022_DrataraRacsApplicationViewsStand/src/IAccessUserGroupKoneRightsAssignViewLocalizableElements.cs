namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Defines the localizable elements for the access user group kone rights assign view
    /// </summary>
    public interface IAccessUserGroupKoneRightsAssignViewLocalizableElements
    {
        /// <summary>
        /// Caption of the right type column in the assign grid.
        /// </summary>
        string GridColumnTypeCaption { get; set; }

        /// <summary>
        /// Tooltip shown on a row whose Kone right is missing.
        /// </summary>
        string TooltipKoneRightMissing { get; set; }
    }
}
