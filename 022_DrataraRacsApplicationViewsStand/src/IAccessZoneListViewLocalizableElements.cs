/*
 * Declares the captions a presenter uses to localize an access zone list view. It covers grid
 * column headers for the controller, occupancy counting and limits, passback and neighbourhood
 * checks, and LCD and keypad settings, plus two button labels.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessZoneListViewLocalizableElements
    {
        string GridColumnAccessControllerCaption { get; set; }

        string GridColumnOccupancyCountEnableCaption { get; set; }
        string GridColumnOccupancyUpperLimitCaption { get; set; }
        string GridColumnOccupancyLowerLimitCaption { get; set; }
        string GridColumnOccupancyUpperLimitInPrealarmCaption { get; set; }
        string GridColumnOccupancyLowerLimitInPrealarmCaption { get; set; }

        string GridColumnPassbackModeCaption { get; set; }
        string GridColumnPassbackTimetoutCaption { get; set; }
        string GridColumnNeighbourhoodEntryCheckCaption { get; set; }
        string GridColumnNeighbourhoodExitCheckCaption { get; set; }

        string GridColumnLcdMessageCaption { get; set; }
        string GridColumnKeypadShortcutCaption { get; set; }

        /// <summary>
        /// The two button texts are write-only, unlike the column captions, so callers can assign
        /// them but cannot read them back.
        /// </summary>
        string ButtonExecuteRemoteCommandText { set; }
        string ButtonShowOccupancyCommandText { set; }
    }
}
