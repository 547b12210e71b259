/*
 * Holds the captions for the access zone concurrency grid. They cover occupancy counting, limits
 * and reset schedule, passback mode, timeout and reset schedule, and the neighbourhood entry and
 * exit checks.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IAccessZoneOptimisticConcurrencyViewLocalizableElements
	{
        string GridColumnOccupancyCountEnableCaption { get; set; }
        string GridColumnOccupancyUpperLimitCaption { get; set; }
        string GridColumnOccupancyLowerLimitCaption { get; set; }
        string GridColumnOccupancyResetScheduleCaption { get; set; }
        /// <summary>
        /// Each reset schedule column has its own repository caption and a separate text for the
        /// empty value, for both occupancy and passback.
        /// </summary>
        string GridColumnOccupancyResetScheduleRepositoryCaption { get; set; }
        string GridColumnOccupancyResetScheduleRepositoryNullText { get; set; }

        string GridColumnPassbackModeCaption { get; set; }
        string GridColumnPassbackTimeoutCaption { get; set; }
        string GridColumnPassbackResetScheduleCaption { get; set; }
        string GridColumnPassbackResetScheduleRepositoryCaption { get; set; }
        string GridColumnPassbackResetScheduleRepositoryNullText { get; set; }

        string GridColumnNeighbourhoodEntryCheckCaption { get; set; }
        string GridColumnNeighbourhoodExitCheckCaption { get; set; }
    }
    
}
