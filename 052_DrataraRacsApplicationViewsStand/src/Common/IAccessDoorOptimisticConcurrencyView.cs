/*
 * Optimistic concurrency conflict view for access doors. FillControls takes three versions of the
 * same door. The other fill methods supply lookup lists for auto-relock, elevator side, door mode
 * schedules and default door modes, so the view can display those fields.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Common.Enumeration;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAccessDoorOptimisticConcurrencyView : IOptimisticConcurrencyView, IAccessDoorOptimisticConcurrencyViewLocalizableElements
    {
        IAccessDoorOptimisticConcurrencyViewEvents EventsHandler
        {
            get;
            set;
        }

        void FillControls(AccessDoor orginal, AccessDoor current, AccessDoor stored);

        void FillAutoRelockValues(List<ListItem> autoRelockValues);

        void FillElevatorSideValues(List<ListItem> elevatorSideValues);

        void FillDoorModeSchedules(IList<Schedule> doorModeSchedule);

        void FillDefaultDoorModes(IList<ScheduleModeValue> defaultDoorMode);
    }
}
