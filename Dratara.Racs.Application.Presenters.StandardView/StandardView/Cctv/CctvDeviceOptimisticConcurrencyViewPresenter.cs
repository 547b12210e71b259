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

        protected override CctvDevice ReadStored(CctvDevice original) => DataService<ICctvDeviceProxyService>().GetById(original.ID);

        protected override void FillVersions(CctvDevice original, CctvDevice current, CctvDevice stored) => DialogView.FillControls(original, current, stored);

        protected override void UpdateEntity(CctvDevice stored, CctvDevice current) => DataService<ICctvDeviceProxyService>().Update(stored, current, true);
    }
}
