/*
 * Declares the dialog used to edit a door. The presenter fills the lookup lists and the door, and
 * may lock the schedule selection or resize the view for default-value editing. After confirmation
 * it reads each field back through get-only properties. Unlike the add dialog, there is no
 * SetGroup or SetDefaultValues, so the initial state comes from FillControls.
 */
using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Common.Enumeration;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IAccessDoorEditView : IEditView, IDialog, ICommandSource, IDialogLocalizableElements, IEditViewLocalizableElements, IAccessDoorEditViewLocalizableElements
	{
		new IAccessDoorEditViewEvents EventsHandler { get; set; }

		/// <summary>
		/// Loads the door's current values. Lookups filled afterwards may not match those values
		/// unless the view re-applies them.
		/// </summary>
		void FillControls(AccessDoor accessDoor);
		void FillAutoRelockValues(List<ListItem> autoRelockValues);
		void FillDoorModeList(IList<ScheduleModeValue> defaultDoorModeList);
		void FillSchedules(IList<Schedule> schedules);
		void FillGroups(IList<AccessDoorGroup> groups);
		void FillElevatorSide(IList<ListItem> elevatorSides);
		void FillKeypadShortcutValues(List<ParameterValue> keypadShorcutValues);
		/// <summary>
		/// Prevents the user from changing the door mode schedule, while the value still reads back
		/// through DoorModeScheduleId.
		/// </summary>
		void LockDoorModeScheduleSelection();
		/// <summary>
		/// Adjusts the view height for the default-value edit mode. This is a layout call separate
		/// from filling data.
		/// </summary>
		void MatchViewHeightToDefaultValueEditMode();

		/// <summary>
		/// Nullable getters (GroupId, DefaultDoorMode, DoorModeScheduleId) can be null.
		/// KeypadShortcut is a short, and AutoRelock and ElevatorSide are bytes, which bounds the
		/// values returned.
		/// </summary>
		string DoorName { get; }
		string LcdMessage { get; }
		short KeypadShortcut { get; }
		int? GroupId { get; }
		int? DefaultDoorMode { get; }
		int? DoorModeScheduleId { get; }
		byte AutoRelock { get; }
		int DoorPulseTime { get; }
		int DoorExtendedPulseTime { get; }
		int DoorUnlockDelayTime { get; }
		int DoorOpenTooLongTime { get; }
		int DoorOpenTooLongPrealarmTime { get; }
		bool DoorOpenTooLongInPrealarmStates { get; }
		int Floor { get; }
		byte ElevatorSide { get; }
		bool CancelAlarmSignalizationUponDoorClosure { get; }
		string Description { get; }
		bool DisableEventForcedDoorAlarm { get; }
	}
}
