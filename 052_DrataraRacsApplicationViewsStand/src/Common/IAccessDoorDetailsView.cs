/*
 * Declares the read-only details panel for a door. The presenter fills the same lookup lists as
 * the add and edit dialogs and then passes the door whose values are displayed. No getters are
 * declared, so values are not read back from this view.
 */
using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Views.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Common.Enumeration;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IAccessDoorDetailsView : IDetailsView, IView, ICommandSource, IDetailsViewLocalizableElements, IAccessDoorDetailsViewLocalizableElements
	{
		new IAccessDoorDetailsViewEvents EventsHandler { get; set; }

		/// <summary>
		/// Shows the values of the given door. The lookups should be filled first so that coded
		/// values can be displayed through them.
		/// </summary>
		void FillControls(AccessDoor accessDoor);

		void FillAutoRelockValues(List<ListItem> autoRelockValues);
		void FillDoorModeList(IList<ScheduleModeValue> doorModeList);
		void FillSchedules(IList<Schedule> schedules);
		void FillElevatorSide(IList<ListItem> elevatorSides);
		/// <summary>
		/// Takes concrete List types for auto-relock and keypad shortcut values, like the add and
		/// edit dialogs.
		/// </summary>
		void FillKeypadShortcutValues(List<ParameterValue> keypadShorcutValues);
	}
}
