/*
 * Grid column captions for the access-point optimistic-concurrency view, covering timing,
 * occupancy, authentication policy, time attendance and card-read settings. Every member has both
 * a getter and a setter, so a presenter can assign localized text and read it back.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAccessPointOptimisticConcurrencyViewLocalizableElements
    {
        string GridColumnVerificationTimeCaption { get; set; }

        string GridColumnLockoutRelinquishTimeCaption { get; set; }

        string GridColumnMaxFailedAttemptsCaption { get; set; }

        string GridColumnFailedAttemptsTimeCaption { get; set; }

        string GridColumnThreadLevelCaption { get; set; }

        string GridColumnOccupancyUpperLimitEnforcedCaption { get; set; }

        string GridColumnOccupancyLowerLimitEnforcedCaption { get; set; }

        string GridColumnOccupancyCountAdjustCaption { get; set; }

        string GridColumnAccompanimentTime { get; set; }

        string GridColumnPriorityForWriting { get; set; }

        string GridColumnDefaultTimeAttendanceMode { get; set; }

        /// <summary>
        /// Although its name ends in Id, this is a string caption like its neighbours, not an
        /// identifier value.
        /// </summary>
        string GridColumnTimeAttendanceScheduleId { get; set; }

        string GridColumnDefaultAuthenticationPolicy { get; set; }

        string GridColumnAuthenticationPolicySchedule { get; set; }

        string GridColumnShortCardRead { get; set; }

        string GridColumnExtendendCardRead { get; set; }

        string GridColumnDoubleUseOfCredential { get; set; }
    }
}
