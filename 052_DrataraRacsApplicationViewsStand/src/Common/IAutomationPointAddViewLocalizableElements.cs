/*
 * Write-only captions for the add-automation-point form. They are grouped into general fields,
 * schedule settings, advanced settings and event log, followed by combo box texts.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAutomationPointAddViewLocalizableElements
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
        /// Combo box texts: an empty-state text and a clear-button caption for the schedule and
        /// group pickers, plus column captions.
        /// </summary>
        string ComboBoxScheduleNullText { set; }
        string ComboBoxScheduleModeButtonClear { set; }

        /// <summary>
        /// The group combo box gets both an empty-state text and a clear-button caption.
        /// </summary>
        string ComboBoxGroupNullText { set; }
        string ComboBoxGroupClearButtonText { set; }
        string ComboBoxGroupColumnNameCaption { set; }
        string ComboBoxActivityScheduleColumnNameCaption { set; }

        /// <summary>
        /// One empty-state text for each of the two event pickers.
        /// </summary>
        string ComboBoxSwitchedOnEvenNullText { set; }
        string ComboBoxSwitchedOffEvenNullText { set; }
    }
}
