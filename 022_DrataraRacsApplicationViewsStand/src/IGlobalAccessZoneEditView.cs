/*
 * Declares the form for editing a global access zone. FillControls gets the zone and the passback
 * mode list, and the schedule methods load the reset and activity schedules. The properties return
 * the edited values, with the schedule IDs, passback mode and timeout nullable.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IGlobalAccessZoneEditView : IEditView, IGlobalAccessZoneEditViewLocalizableElements
    {
        IGlobalAccessZoneEditViewEvents EventsHandler { get; set; }
        void FillControls(GlobalAccessZone globalAccessZone, IList<ListItem> passbackModes);
        void FillResetSchedules(IList<Schedule> schedules);
        void FillActivitySchedules(IList<Schedule> schedules);
        string GlobalAccessZoneName { get; }
        string Description { get; }
        int? PassbackResetScheduleID { get; }
        int? PassbackActivityScheduleID { get; }
        byte? PassbackMode { get; }
        int? PassbackTimeout { get; }
    }
}
