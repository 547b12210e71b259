/*
 * Conflict screen contract for schedules: FillControls takes three Schedule instances named
 * orginal, current and stored, plus the mode list, in a single call.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Common.Enumeration;
using System.Collections.Generic;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Cytabex.Application.Views.StandardView.Common
{
    public interface IScheduleOptimisticConcurrencyView : IOptimisticConcurrencyView, IScheduleOptimisticConcurrencyViewLocalizableElements
    {
        IScheduleOptimisticConcurrencyViewEvents EventsHandler
        {
            get;
            set;
        }

        void FillControls(Schedule orginal, Schedule current, Schedule stored, IList<BaseScheduleMode> scheduleModes);
    }
}
