/*
 * Captions for the edit-door dialog: labels, combo null text, column captions, group clear-button
 * text, group box titles, the schedule lookup button text, and NoneText. All members are set-only
 * except ComboBoxKeypadShortcutNoneText, which can also be read back.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IAccessDoorEditViewLocalizableElements
	{
		string LabelName { set; }
		string LabelGroup { set; }
		string LabelDefaultDoorMode { set; }
		string LabelDoorModeSchedule { set; }
		string LabelAutoRelock { set; }
		string LabelDoorPulseTime { set; }
		string LabelDoorExtendedPulse { set; }
		string LabelDoorUnlockDelayTime { set; }
		string LabelDoorOpenTooLongTime { set; }
		string LabelDoorOpenTooLongPrealarmTime { set; }
		string LabelDoorOpenTooLongInPrealarmStates { set; }
		string LabelFloor { set; }
		string LabelElevatorSide { set; }
		string LabelCancelAlarmSignalizationUponDoorClosure { set; }
		string LabelLCDMessage { set; }
		string LabelKeypadShortcut { set; }
		string LableDescription { set; }
		string LabelDisableEventForcedDoorAlarm { set; }
		string ComboBoxDefaultDoorModeNullText { set; }
		string ComboBoxDoorModeScheduleNullText { set; }
		/// <summary>
		/// The only readable member, so code can retrieve the localized none text after it is set.
		/// </summary>
		string ComboBoxKeypadShortcutNoneText { get; set; }


		/// <summary>
		/// Column captions for the lookup grids in the door mode and schedule combo boxes.
		/// </summary>
		string ComboBoxDefaultDoorModeColumnNameCaption { set; }
		string ComboBoxDefaultDoorModeColumnCodeCaption { set; }
		string ComboBoxDoorModeScheduleColumnNameCaption { set; }

		/// <summary>
		/// Placeholder, column caption and clear-button text for the group combo.
		/// </summary>
		string ComboBoxGroupNullText { set; }
		string ComboBoxGroupColumnNameCaption { set; }
		string ComboBoxGroupClearButtonText { set; }

		string GroupGeneralText { set; }
		string GroupDoorModeText { set; }
		string GroupSettingsText { set; }
		string GroupElevatorSettingsText { set; }
		string LabelLueDoorModeScheduleButtonText { set; }
		/// <summary>
		/// A generic none caption, separate from the keypad shortcut none text.
		/// </summary>
		string NoneText { set; }
	}
}
