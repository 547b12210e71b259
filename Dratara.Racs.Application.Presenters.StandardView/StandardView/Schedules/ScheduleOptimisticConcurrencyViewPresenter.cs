/*
 * Resolves a conflict when a schedule was changed elsewhere during editing. FillControls shows the
 * original, current and stored versions together with the kinds list. Overwrite writes the
 * operator's current version through the schedule proxy service.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Cytabex.Application.Views.StandardView.Common;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// A schedule changed by another operator while it was edited.
    /// </summary>
    [ViewPresenter]
    public class ScheduleOptimisticConcurrencyViewPresenter : EntityOptimisticConcurrencyViewPresenter<IScheduleOptimisticConcurrencyView, Schedule>,
        IScheduleOptimisticConcurrencyViewEvents
    {
        public ScheduleOptimisticConcurrencyViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Schedule;

        protected override void FillControls(Schedule original, Schedule current, Schedule stored)
        {
            DialogView.FillControls(original, current, stored, ScheduleModes.All);
        }

        protected override void Overwrite(Schedule stored, Schedule current)
        {
            // When there is no stored version, current is passed as the original as well.
            // clientWins is always passed as true here, with the session token.
            Services.GetService<IServerProxy>().GetService<IScheduleProxyService>().Update(stored ?? current, current, true, CurrentSessionToken);
        }
    }
}
