/*
 * Column captions for the main board conflict grid. There are four occupancy columns (enable,
 * upper limit, lower limit and reset schedule) and four passback and neighbourhood-check columns.
 * Each caption can be both read and written.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IMainBoardOptimisticConcurrencyViewLocalizableElements
    {
        string GridColumnOccupancyCountEnableCaption { get; set; }
        string GridColumnOccupancyUpperLimitCaption { get; set; }
        string GridColumnOccupancyLowerLimitCaption { get; set; }
        string GridColumnOccupancyResetScheduleCaption { get; set; }

        string GridColumnPassbackModeCaption { get; set; }
        string GridColumnPassbackTimetoutCaption { get; set; }
        string GridColumnNeighbourhoodEntryCheckCaption { get; set; }
        string GridColumnNeighbourhoodExitCheckCaption { get; set; }
    }
}
