/*
 * Settles a save conflict on a KONE turnstile display. FillControls shows three versions side by
 * side: the one first read, the operator's edit and the one now stored. Overwrite stores the edit
 * over the stored version.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The concurrency dialog of a KONE turnstile display: as read, as edited and as another operator stored it.</summary>
    [ViewPresenter]
    public class KoneTurnstileDisplayOptimisticConcurrencyViewPresenter
        : EntityOptimisticConcurrencyViewPresenter<IKoneTurnstileDisplayOptimisticConcurrencyView, KoneTurnstileDisplay>, IKoneTurnstileDisplayOptimisticConcurrencyViewEvents
    {
        public KoneTurnstileDisplayOptimisticConcurrencyViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.KoneTurnstileDisplay;

        protected override void FillControls(KoneTurnstileDisplay original, KoneTurnstileDisplay current, KoneTurnstileDisplay stored) =>
            DialogView.FillControls(original, current, stored);

        /// <summary>
        /// The stored version is passed as the original and clientWins is true, so the update runs
        /// against what another operator saved and the edit replaces it.
        /// </summary>
        protected override void Overwrite(KoneTurnstileDisplay stored, KoneTurnstileDisplay current) =>
            Services.Data<IKoneTurnstileDisplayProxyService>().Update(stored, current, true);
    }
}
