/*
 * Contract for the dialog that settles an alarm zone save conflict. It shows several versions of
 * the zone side by side, fills the zone and schedule lookups, and routes its commands to an events
 * handler.
 */
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Application.Views.StandardView;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using System.Collections.Generic;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAlarmZoneOptimisticConcurrencyView : IOptimisticConcurrencyView, IOptimisticConcurrencyViewLocalizableElements, IAlarmZoneOptimisticConcurrencyViewLocalizableElements
    {
        IAlarmZoneOptimisticConcurrencyViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Takes the zone as first loaded, as edited, and as now stored, so the three can be
        /// compared.
        /// </summary>
        void FillControls(AlarmZone orginal, AlarmZone current, AlarmZone stored);

        void FillAlarmZones(IList<AlarmZone> alarmZones);

        void FillSchedules(IList<Schedule> schedules);
    }
}
