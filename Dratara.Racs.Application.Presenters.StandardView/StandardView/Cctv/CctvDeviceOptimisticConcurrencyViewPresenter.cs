/*
 * Shows the original, edited and stored versions of a CCTV device for the concurrency dialog base,
 * and writes the edited version over the stored one when asked.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// A CCTV device changed by another operator while it was edited: the three versions side by side.
    /// </summary>
    [ViewPresenter]
    public class CctvDeviceOptimisticConcurrencyViewPresenter : EntityOptimisticConcurrencyViewPresenter<ICctvDeviceOptimisticConcurrencyView, CctvDevice>,
        ICctvDeviceOptimisticConcurrencyViewEvents
    {
        public CctvDeviceOptimisticConcurrencyViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.CctvDevice;

        protected override void FillControls(CctvDevice original, CctvDevice current, CctvDevice stored) => DialogView.FillControls(original, current, stored);

        /// <summary>
        /// The stored version is passed as the original with clientWins set, so the edited values
        /// replace it.
        /// </summary>
        protected override void Overwrite(CctvDevice stored, CctvDevice current) => Services.Data<ICctvDeviceProxyService>().Update(stored, current, true);
    }
}
