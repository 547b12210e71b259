/*
 * Shows one fingerprint device. The base class supplies the ID, GetEntity loads the device through
 * the fingerprint device proxy, and FillControls passes it to the details view unchanged.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Data;
using Dratara.Domain.Security.Enumerations;
using Dratara.Racs.Application.Views.StandardView.Common;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The details of a fingerprint device.</summary>
    [ViewPresenter]
    public class FingerprintDeviceDetailsViewPresenter : EntityDetailsViewPresenter<IFingerprintDeviceDetailsView, FingerprintDevice>
    {
        public FingerprintDeviceDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)CommonSystemObjectCodes.FingerprintDevice;

        /// <summary>
        /// Whatever GetById returns, including null, goes back to the base class.
        /// </summary>
        protected override FingerprintDevice GetEntity(int id) => GetProxyService<IFingerprintDeviceProxyService>().GetById(id);

        /// <summary>
        /// No lookups or extra names are added before the device is shown.
        /// </summary>
        protected override void FillControls(FingerprintDevice device) => DetailsView.FillControls(device);
    }
}
