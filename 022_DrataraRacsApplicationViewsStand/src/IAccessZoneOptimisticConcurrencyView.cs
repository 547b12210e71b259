/*
 * Defines the view that resolves an optimistic concurrency conflict on an access zone. The
 * presenter passes three versions of the zone, as first loaded, as currently edited and as now
 * stored, together with the passback mode items. It can also refill the passback modes and the
 * schedules on their own.
 */
using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessZoneOptimisticConcurrencyView : IOptimisticConcurrencyView, ICommandSource, IAccessZoneOptimisticConcurrencyViewLocalizableElements
    {
        new IAccessZoneOptimisticConcurrencyViewEvents EventsHandler { get; set; }
        void FillControls(AccessZone orginal, AccessZone current, AccessZone stored, IList<ListItem> passbackModes);
        void FillPassbackModes(IList<ListItem> passbackModes);
        void FillSchedules(IList<Schedule> schedules);
    }
}
