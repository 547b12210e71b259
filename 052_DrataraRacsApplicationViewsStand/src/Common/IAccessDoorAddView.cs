/*
 * Declares the dialog used to add a door. The presenter first fills the lookup lists: relock
 * values, door modes, schedules, groups, elevator sides and keypad shortcuts. It may then preset
 * defaults and a group. After the user confirms, it reads each entered field back through get-only
 * properties. The fields have no setters, so within this interface prefill goes only through
 * SetDefaultValues and SetGroup.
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
	public interface IAccessDoorAddView : IAddView, IDialog, ICommandSource, IDialogLocalizableElements, IAddViewLocalizableElements, IAccessDoorAddViewLocalizableElements
	{
		new IAccessDoorAddViewEvents EventsHandler { get; set; }

		/// <summary>
		/// Receives a whole AccessDoor whose values seed the form. The lookup lists should already
		/// be filled so that those values can be matched.
		/// </summary>
		void SetDefaultValues(AccessDoor accessDoor);

		/// <summary>
		/// The auto-relock and keypad shortcut lists are typed as concrete List, while the other
		/// fill methods accept IList.
		/// </summary>
		void FillAutoRelockValues(List<ListItem> autoRelockValues);
		void FillDoorModeList(IList<ScheduleModeValue> doorModeList);
		void FillSchedules(IList<Schedule> schedules);
		void FillGroups(IList<AccessDoorGroup> groups);
		void FillElevatorSide(IList<ListItem> elevatorSides);
		void FillKeypadShortcutValues(List<ParameterValue> keypadShortcutValues);
		/// <summary>
		/// Takes a plain int, while GroupId reads back as int?. Because of that, this method cannot
		/// clear the group.
		/// </summary>
		void SetGroup(int groupId);

		/// <summary>
		/// The nullable getters (GroupId, DefaultDoorMode, DoorModeScheduleId) can return null. The
		/// others always return a value of their type.
		/// </summary>
		string DoorName { get; }
		int? GroupId { get; }
		string LcdMessage { get; }
		/// <summary>
		/// KeypadShortcut is a short, while AutoRelock and ElevatorSide are bytes. Values read here
		/// therefore fall within -32768 to 32767 and 0 to 255 respectively.
		/// </summary>
		short KeypadShortcut { get; }
		int? DefaultDoorMode { get; }
		int? DoorModeScheduleId { get; }
		int DoorPulseTime { get; }
		int DoorExtendedPulseTime { get; }
		int DoorUnlockDelayTime { get; }
		int DoorOpenTooLongTime { get; }
		int DoorOpenTooLongPrealarmTime { get; }
		bool DoorOpenTooLongInPrealarmStates { get; }
		byte AutoRelock { get; }
		int Floor { get; }
		byte ElevatorSide { get; }
		bool CancelAlarmSignalizationUponDoorClosure { get; }
		string Description { get; }
		bool DisableEventForcedDoorAlarm { get; }
	}
}
