/*
 * Declares the write-only text properties through which a caller pushes localized captions into an
 * automation point edit view: group headers, field labels, and combo box captions and texts. Every
 * member has only a setter, so the view cannot hand a text back, and any code that needs a text
 * later must keep its own copy.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAutomationPointEditViewLocalizableElements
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

        /// <summary>
        /// The value label and its unit label are separate members, so each can be translated on
        /// its own; the delay pair below is split the same way.
        /// </summary>
        string LabelSwitchingTime { set; }

        string LabelSwitchingTimeUnit { set; }

        string LabelDelayBeforeSwitching { set; }

        string LabelDelayBeforeSwitchingUnit { set; }

        string LabelResuming { set; }

        string LabelRegisterEventOnSwitchedOn { set; }

        string LabelSwitchedOnEventCode { set; }

        string LabelRegisterEventOnSwitchedOff { set; }

        string LabelSwitchedOffEventCode { set; }

        string ComboBoxScheduleNullText { set; }

        string ComboBoxScheduleModeButtonClear { set; }

        string ComboBoxGroupNullText { set; }

        string ComboBoxGroupClearButtonText { set; }

        string ComboBoxGroupColumnNameCaption { set; }

        string ComboBoxActivityScheduleColumnNameCaption { set; }

        string ComboBoxSwitchedOnEvenNullText { set; }

        string ComboBoxSwitchedOffEvenNullText { set; }
    }
}
