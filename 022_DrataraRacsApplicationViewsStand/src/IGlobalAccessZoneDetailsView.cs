/*
 * Declares the read-only details form of a global access zone. FillControls gets the zone together
 * with the passback mode list, and each schedule list is loaded by its own method.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IGlobalAccessZoneDetailsView : IDetailsView, IGlobalAccessZoneDetailsViewLocalizableElements
    {
        IGlobalAccessZoneDetailsViewEvents EventsHandler { get; set; }
        void FillResetSchedules(IList<Schedule> schedules);
        void FillActivitySchedules(IList<Schedule> schedules);
        void FillControls(GlobalAccessZone globalAccessZone, IList<ListItem> passbackModes);
    }
}
