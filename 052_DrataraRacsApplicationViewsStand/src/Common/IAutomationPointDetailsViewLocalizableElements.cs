/*
 * Write-only captions for the automation point details form. The groups and labels are the same as
 * on the add form.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAutomationPointDetailsViewLocalizableElements
    {
        string GroupGeneralText { set; }
        string GroupScheduleSettingsText { set; }
        string GroupAdvancedSettingsText { set; }
        string GroupEventLogText { set; }

        string LabelName { set; }
        string LabelGroup { set; }
        string LabelLcdMessage { set; }
        string LabelKeypadShortcut { set; }
        string LabelDescription { set; }

        string LabelScheduleMode { set; }
        string LabelDefaultState { set; }
        string LabelSwitchingTime { set; }
        string LabelSwitchingTimeUnit { set; }
        string LabelDelayBeforeSwitching { set; }
        string LabelDelayBeforeSwitchingUnit { set; }
        string LabelResuming { set; }

        string LabelRegisterEventOnSwitchedOn { set; }
        string LabelSwitchedOnEventCode { set; }
        string LabelRegisterEventOnSwitchedOff { set; }
        string LabelSwitchedOffEventCode { set; }

        /// <summary>
        /// Only empty-state texts for the combo boxes; no clear-button or column captions appear
        /// here.
        /// </summary>
        string ComboBoxGroupNullText { set; }
        string ComboBoxScheduleNullText { set; }
        string ComboBoxSwitchedOnEvenNullText { set; }
        string ComboBoxSwitchedOffEvenNullText { set; }
    }
}
