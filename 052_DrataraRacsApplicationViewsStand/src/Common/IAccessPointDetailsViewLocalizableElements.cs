/*
 * Write-only texts for the access point details form. It shares the add view's field labels and
 * group headers but has no occupancy, zone, clear-button or combo column texts. It adds a
 * card-holder credential input label and a NoneText.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAccessPointDetailsViewLocalizableElements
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
        /// <summary>
        /// Group headers for the form sections: the details form has four, while the add and edit
        /// forms add a zones group.
        /// </summary>
        string GroupGeneralText { set; }
        string GroupAuthenticationSettingsText { set; }
        string GroupAuthorizationModeText { set; }
        string GroupTimeAttendanceSettingsText { set; }
        string LabelAutomaticallyRegisterTALoginUponPhysicalAccess { set; }

        string LabelAccessDirection { set; }

        string LabelCredentialDataInputCardHolder { set; }

        string LabelTwoUsers { set; }

        string LabelDenyOnRandomCheck { set; }

        string LabelAuthorizationMode { set; }

        string LabelTimeForApproval { set; }

        string LabelTimeForRefusal { set; }

        string LabelBuzzerSignalizationPriority { set; }

        string NoneText { set; }
    }
}
