namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Defines the localizable elements for the access user group kone rights assigned list view
    /// </summary>
    public interface IAccessUserGroupKoneRightsAssignedListViewLocalizableElements
    {
        /// <summary>
        /// Sets the inherited from column caption
        /// </summary>
        string GridColumnInheritedFromCaption { get; set; }


        /// <summary>
        /// Sets the kone right type column caption
        /// </summary>
        string GridColumnKoneRightTypeCaption { get; set; }

        /// <summary>
        /// Tooltip text for a row whose right is missed.
        /// </summary>
        string ToolTipMissedRightText { get; set; }
    }
}
