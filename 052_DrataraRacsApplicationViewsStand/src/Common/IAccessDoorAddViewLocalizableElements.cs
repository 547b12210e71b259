/*
 * Captions for the add-door dialog: field labels, combo box placeholders and column headers, group
 * box titles, and a button text. Every member except ComboBoxKeypadShortcutNoneText is set-only.
 * That one also has a getter, so its text can be read back after it is assigned, unlike the
 * others.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IAccessDoorAddViewLocalizableElements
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
		/// <summary>
		/// The only readable member here, which lets code reuse the text after localization.
		/// </summary>
		string ComboBoxKeypadShortcutNoneText { get; set; }

		/// <summary>
		/// Placeholders shown when the default door mode or schedule combo has no selection.
		/// </summary>
		string ComboBoxDefaultDoorModeNullText { set; }
		string ComboBoxDoorModeScheduleNullText { set; }

		/// <summary>
		/// Column captions for the lookup grids inside the door mode and schedule combo boxes.
		/// </summary>
		string ComboBoxDefaultDoorModeColumnNameCaption { set; }
		string ComboBoxDefaultDoorModeColumnCodeCaption { set; }
		string ComboBoxDoorModeScheduleColumnNameCaption { set; }

		/// <summary>
		/// The group combo has its own placeholder, column caption and clear-button text.
		/// </summary>
		string ComboBoxGroupNullText { set; }
		string ComboBoxGroupColumnNameCaption { set; }
		string ComboBoxGroupClearButtonText { set; }

		/// <summary>
		/// Titles of the four group boxes that divide the dialog, plus the caption of a button on
		/// the door mode schedule lookup.
		/// </summary>
		string GroupGeneralText { set; }
		string GroupDoorModeText { set; }
		string GroupSettingsText { set; }
		string GroupElevatorSettingsText { set; }
		string LabelLueDoorModeScheduleButtonText { set; }
	}
}
