/*
 * Write-only texts for the access point edit form. It holds all of the add form's labels, group
 * headers, clear-button texts and combo column captions. It adds a card-holder credential input
 * label, clear text, column caption and null text, and a NoneText.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAccessPointEditViewLocalizableElements
    {
        string LabelName { set; }
        string LabelLcdMessage { set; }
        string LabelKeypadShortcut { set; }
        string LabelDescription { set; }
        string LabelDefaultAuthenticationPolicy { set; }
        string LabelAuthenticationPolicySchedule { set; }
        string LabelDefaultTimeAttendanceMode { set; }

        string LabelAccessDirection { set; }

        /// <summary>
        /// Label for the card-holder credential input choice, which IAccessPointEditView fills
        /// through FillCredentialDataInputs and reads back as CredentialDataInputCardHolderId.
        /// </summary>
        string LabelCredentialDataInputCardHolder { set; }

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
        /// <summary>
        /// Clear-button text for the credential input card-holder lookup, set apart from the other
        /// clear-button texts.
        /// </summary>
        string LueCredentialDataInputCardHolderButtonClear { set; }
        string LabelAutomaticallyRegisterTALoginUponPhysicalAccess { set; }

        string ComboBoxDefaultAuthenticationPolicyColumnNameCaption { set; }

        string ComboBoxAuthenticationPolicyScheduleColumnNameCaption { set; }

        string ComboBoxDefaultTimeAttendanceModeColumnNameCaption { set; }

        string ComboBoxDefaultTimeAttendanceModeColumnCodeCaption { set; }

        string ComboBoxTimeAttendanceScheduleColumnNameCaption { set; }

        /// <summary>
        /// Column caption for the card-holder combo; its null text is
        /// ComboBoxCredentialDataInputCardHolderNullText further down.
        /// </summary>
        string ComboBoxCredentialDataInputCardHolderColumnNameCaption { set; }

        string LabelAuthorizationMode { set; }

        string LabelTimeForApproval { set; }

        string LabelTimeForRefusal { set; }

        string LabelTwoUsers { set; }

        string LabelDenyOnRandomCheck { set; }

        string LabelBuzzerSignalizationPriority { set; }

        string ComboBoxCredentialDataInputCardHolderNullText { set; }

        /// <summary>
        /// NoneText is also declared on the details view and door list texts; a class implementing
        /// several of these interfaces can satisfy them all with one public property.
        /// </summary>
        string NoneText { set; }
    }
}
