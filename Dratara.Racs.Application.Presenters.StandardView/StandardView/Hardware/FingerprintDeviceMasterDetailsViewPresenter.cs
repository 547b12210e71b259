/*
 * Builds the fingerprint devices document from two presenters. A
 * VisoFingerprintDeviceListViewPresenter supplies the list, and a
 * FingerprintDeviceDetailsViewPresenter shows the focused device.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Security.Enumerations;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Views.StandardView.Common;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The fingerprint devices document: their list and the focused one's details.</summary>
    [ViewPresenter]
    public class FingerprintDeviceMasterDetailsViewPresenter : EntityMasterDetailsViewPresenter<IFingerprintDeviceMasterDetailsView>,
        IFingerprintDeviceMasterDetailsViewPresenter
    {
        public FingerprintDeviceMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)CommonSystemObjectCodes.FingerprintDevice;

        /// <summary>
        /// Both child presenters get this view's services and run parameters, so they work in the
        /// same scope as the document.
        /// </summary>
        protected override IListViewPresenter CreateListViewPresenter() => new VisoFingerprintDeviceListViewPresenter(Services, ViewRunParameters);

        /// <summary>
        /// This details presenter loads each device through the fingerprint device proxy and passes
        /// it to its view unchanged.
        /// </summary>
        protected override IDetailsViewPresenter CreateDetailsViewPresenter() => new FingerprintDeviceDetailsViewPresenter(Services, ViewRunParameters);
    }
}
