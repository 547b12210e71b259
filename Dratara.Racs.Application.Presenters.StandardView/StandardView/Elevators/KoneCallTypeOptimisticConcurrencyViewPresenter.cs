/*
 * Resolves an edit conflict on a KONE call type for both the plain and the group controller call
 * type edit dialogs. FillControls shows the original, edited and stored copies. Overwrite stores
 * the edited copy over the stored one.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The concurrency dialog of a KONE call type: as read, as edited and as another operator stored it.</summary>
    [ViewPresenter]
    public class KoneCallTypeOptimisticConcurrencyViewPresenter
        : EntityOptimisticConcurrencyViewPresenter<IKoneCallTypeOptimisticConcurrencyView, KoneCallType>, IKoneCallTypeOptimisticConcurrencyViewEvents
    {
        public KoneCallTypeOptimisticConcurrencyViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.KoneCallType;

        protected override void FillControls(KoneCallType original, KoneCallType current, KoneCallType stored) =>
            DialogView.FillControls(original, current, stored);

        /// <summary>
        /// Passes true where the edit presenters pass their clientWins flag, so the edited values
        /// are written over the stored ones.
        /// </summary>
        protected override void Overwrite(KoneCallType stored, KoneCallType current) =>
            Services.Data<IKoneCallTypeProxyService>().Update(stored, current, true);
    }
}
