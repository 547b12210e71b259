/*
 * Declares the caption texts for the access-point list grid columns and the remote-command button,
 * so a presenter can push localized strings into the view. The column captions have both getter
 * and setter, so they can be read back after they are assigned; the button text is write-only
 * through this interface.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAccessPointListViewLocalizableElements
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

        string GridColumnAccessControllerCaption { get; set; }

        string GridColumnLcdMessageCaption { get; set; }

        string GridColumnKeypadShortcutCaption { get; set; }

        string GridColumnCredentialDataInputCaption { get; set; }

        string GridColumnDefaultAuthenticationPolicyCaption { get; set; }

        string GridColumnAuthenticationPolicyScheduleCaption { get; set; }

        string GridColumnDefaultTimeAttendanceModeCaption { get; set; }

        string GridColumnAccessDoorCaption { get; set; }

        /// <summary>
        /// Has no getter here, unlike the column captions, so code holding only this interface
        /// cannot read this text back.
        /// </summary>
        string ButtonExecuteRemoteCommandText { set; }
    }
}
