/*
 * Contract for the optimistic-concurrency screen of a global access zone. FillControls receives
 * three versions of the same entity: original, current and stored. FillSchedules and
 * FillPassBackModes supply the lookup data. The passback column captions come from the inherited
 * localizable interface.
 */
using System.Collections.Generic;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IGlobalAccessZoneOptimisticConcurrencyView : IOptimisticConcurrencyView, 
                                                              IGlobalAccessZoneOptimisticConcurrencyViewLocalizableElements
    {
        IGlobalAccessZoneOptimisticConcurrencyViewEvents EventsHandler { get; set; }

        void FillControls(GlobalAccessZone original, GlobalAccessZone current, GlobalAccessZone stored);

        /// <summary>
        /// Takes event schedules and period schedules as two separate lists.
        /// </summary>
        void FillSchedules(IList<Schedule> eventSchedules, IList<Schedule> periodSchedules);

        void FillPassBackModes(IList<ListItem> passbackModes);
	}
}
