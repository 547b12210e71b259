/*
 * Declares the form for creating a global access zone. SetDefaultValues supplies the starting
 * entity, FillControls the passback modes, and the two schedule methods the reset and activity
 * schedule lists. The properties return the entered name, description and passback settings, and
 * all the passback ones are nullable.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IGlobalAccessZoneAddView : IAddView, IGlobalAccessZoneAddViewLocalizableElements
    {
        IGlobalAccessZoneAddViewEvents EventsHandler { get; set; }
        void SetDefaultValues(GlobalAccessZone globalAccessZone);
        void FillControls(IList<ListItem> passbackModes);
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
