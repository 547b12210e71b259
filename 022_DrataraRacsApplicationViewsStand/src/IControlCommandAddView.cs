/*
 * Add form for a control command. The presenter seeds it with SetDefaultValues, fills the schedule
 * and event lookups, then reads the entered values back through the getters. The two using aliases
 * keep the schedule and event entity namespaces apart.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using ScheduleCommon = Dratara.Domain.Common.Entities;
using EventEntities = Dratara.Domain.EventLog.Entities;

namespace Dratara.Racs.Application.Views.StandardView {
	public interface IControlCommandAddView :
		IAddView,
		IControlCommandAddViewLocalizableElements {

		new IControlCommandAddViewEvents EventsHandler { get; set; }
		void SetDefaultValues(ControlCommand controlCommand);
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
