/*
 * Write-only texts for the access point add form: field labels, null texts for the optional
 * lookups, group headers, clear-button texts and combo box column captions. Every property has
 * only a setter, so the view receives localized strings and nothing reads them back through this
 * contract.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAccessPointAddViewLocalizableElements
    {
        string LabelName { set; }
        string LabelLcdMessage { set; }
        string LabelKeypadShortcut { set; }
        string LabelDescription { set; }
        string LabelDefaultAuthenticationPolicy { set; }
        string LabelAuthenticationPolicySchedule { set; }
        string LabelDefaultTimeAttendanceMode { set; }
        string LabelTimeAttendanceModeSchedule { set; }
        string LabelLockoutRelinquishTime { set; }
        string LabelMaxFailedAttempts { set; }
        string LabelFailedAttemptsTime { set; }
        string LabelDefaultTimeAttendanceModeNullText { set; }
        string LabelDefaultAuthenticationPolicyNullText { set; }
        string LabelAuthenticationModeScheduleNullText { set; }
        string LabelCancelDoorOpenTooLongSignalisationAfterAccessGranted { set; }
        string LabelCancelForcedEntrySignalisationAfterAccessGranted { set; }
        string LabelAccessGrantedRequiresDoorOpening { set; }
        string GroupGeneralText { set; }
        string GroupAuthenticationSettingsText { set; }
        string GroupAuthorizationModeText { set; }
        string GroupTimeAttendanceSettingsText { set; }
        string LabelOccupancyLowerLimitEnforced { set; }
        string LabelOccupancyUpperLimitEnforced { set; }
        string LabelOccupancyCountAdjust { set; }
        string GroupZonesText { set; }
        string LuesButtonClear { set; }
        string LueTaSchedulButtonClear { set; }
        string LabelAutomaticallyRegisterTALoginUponPhysicalAccess { set; }

        /// <summary>
        /// Column captions for the lookup combo boxes; the default time attendance mode combo has
        /// both a name column and a code column.
        /// </summary>
        string ComboBoxDefaultAuthenticationPolicyColumnNameCaption { set; }

        string ComboBoxAuthenticationPolicyScheduleColumnNameCaption { set; }

        string ComboBoxDefaultTimeAttendanceModeColumnNameCaption { set; }

        string ComboBoxDefaultTimeAttendanceModeColumnCodeCaption { set; }

        string ComboBoxTimeAttendanceScheduleColumnNameCaption { set; }

        /// <summary>
        /// Unlike the edit view texts, this set has no card-holder credential input texts and no
        /// NoneText.
        /// </summary>
        string LabelAccessDirection { set; }

        string LabelAuthorizationMode { set; }

        string LabelTimeForApproval { set; }

        string LabelTimeForRefusal { set; }

        string LabelTwoUsers { set; }

        string LabelDenyOnRandomCheck { set; }

        string LabelBuzzerSignalizationPriority { set; }
    }
}
