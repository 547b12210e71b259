/*
 * Captions for the door details panel. These are the add-dialog labels without the combo column
 * headers or group clear button. They add null text for the group label and a NoneText entry.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IAccessDoorDetailsViewLocalizableElements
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
		/// The only member with a getter, so its localized text can be read back.
		/// </summary>
		string ComboBoxKeypadShortcutNoneText { get; set; }
		/// <summary>
		/// Placeholder shown when the door has no group.
		/// </summary>
		string LabelGroupNullText { set; }
		string ComboBoxDefaultDoorModeNullText { set; }
		string ComboBoxDoorModeScheduleNullText { set; }

		string GroupGeneralText { set; }
		string GroupDoorModeText { set; }
		string GroupSettingsText { set; }
		string GroupElevatorSettingsText { set; }

		/// <summary>
		/// A generic none caption, separate from the keypad shortcut none text.
		/// </summary>
		string NoneText { set; }
	}
}
