/*
 * Texts for an alarm zone form: field labels, and empty-selection and column texts for the arming
 * schedule and parent pickers. It also holds group captions, clear-button captions, and wording
 * for off or not-allowed settings and for a missing schedule or parent.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAlarmZoneViewLocalizableElements
    {
        #region Label texts

        string LabelName { set; }

        string LabelQuickDisarming { set; }

        string LabelArmingSchedule { set; }

        string LabelParent { set; }

        string LabelIncomingArmingTime { set; }

        string LabelDelayWhenNotReady { set; }

        string LabelDelayOnRequest { set; }

        string LabelPostponeAutoArming { set; }

        string LabelDisableAccess { set; }

        string LabelLcdMessage { set; }

        string LabelKeypadShortcut { set; }

        string LabelDescription { set; }

        #endregion

        string ComboboxArmingScheduleEmptyText { set; }

        string ComboboxArmingScheduleNameColumnText { set; }

        string ComboboxParentEmptyText { set; }

        string ComboboxParentNameColumnText  { set; }

        string GroupGeneralText { set; }

        string GroupPostponeAutoarmingText { set; }

        /// <summary>
        /// One of four members here that can be read back as well as set; all the others are
        /// set-only.
        /// </summary>
        string SettingOffText { get; set; }

        string SettingNotAllowedText { get; set; }

        string LueArmingScheduleClearButtonText { set; }

        string LueParentClearButtonText { set; }

        /// <summary>
        /// Placeholder text for a zone that has no arming schedule.
        /// </summary>
        string NullArmingScheduleText { get; set; }

        string NullParentText { get; set; }

    }
}
