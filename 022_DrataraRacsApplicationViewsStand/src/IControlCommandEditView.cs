/*
 * Edit form for a control command. FillControls loads the entity being edited, the schedule and
 * event lists fill the lookups, and the getters return what the user changed. Its members match
 * the add form's, except that FillControls takes the place of SetDefaultValues.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using ScheduleCommon = Dratara.Domain.Common.Entities;
using EventEntities = Dratara.Domain.EventLog.Entities;

namespace Dratara.Racs.Application.Views.StandardView {
	public interface IControlCommandEditView :
		IEditView,
		IControlCommandEditViewLocalizableElements {

		new IControlCommandEditViewEvents EventsHandler { get; set; }
		void FillControls(ControlCommand controlCommand);
		void FillSchedules(IList<ScheduleCommon.Schedule> schedules);
		void FillUsedEventsCodes(IList<EventEntities.Event> events);

		string ControlCommandName { get; }
		int? ScheduleID { get; }
		bool Multifunction { get; }
		int FunctionLimit { get; }
		string Description { get; }
		bool RegisterEventOnUsed { get; }
		int? UsedEventCode { get; }
	}
}
