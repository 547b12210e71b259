/*
 * Backs the conflict dialog shown when saving an SMS gateway clashes with a newer stored copy. It
 * passes the original, current and stored versions to the view and, on overwrite, writes the
 * current values over the stored ones.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The concurrency dialog of the SMS gateway edit dialog.</summary>
    public class SmsGateOptimisticConcurrencyViewPresenter : EntityOptimisticConcurrencyViewPresenter<ISmsGateOptimisticConcurrencyView, SmsGate>,
        ISmsGateOptimisticConcurrencyViewEvents
    {
        public SmsGateOptimisticConcurrencyViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        protected override void FillControls(SmsGate original, SmsGate current, SmsGate stored)
        {
            DialogView.FillControls(original, current, stored);
        }

        protected override void Overwrite(SmsGate stored, SmsGate current)
        {
            // The stored copy is passed as the original and clientWins is true, so the update goes
            // through with the operator's values.
            Services.GetService<IServerProxy>().GetService<IRacsSmsGateProxyService>().Update(stored, current, true);
        }
    }
}
