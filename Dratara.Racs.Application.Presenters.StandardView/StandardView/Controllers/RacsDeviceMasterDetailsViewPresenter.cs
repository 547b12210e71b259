/*
 * Pairs the list presenter for virtual-controller devices with the generic device details
 * presenter. Both are built from the same services and run parameters.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The RACS devices of a virtual controller and the focused one's details.</summary>
    [ViewPresenter]
    public class RacsDeviceMasterDetailsViewPresenter : EntityMasterDetailsViewPresenter<IRacsDeviceMasterDetailsView>,
        IRacsDeviceMasterDetailsViewPresenter
    {
        public RacsDeviceMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Device;

        /// <summary>
        /// The RacsNet list presenter also lists RACS devices, because it takes every device of the
        /// virtual controller.
        /// </summary>
        protected override IListViewPresenter CreateListViewPresenter() => new RacsNetDeviceListViewPresenter(Services, ViewRunParameters);

        protected override IDetailsViewPresenter CreateDetailsViewPresenter() => new DeviceDetailsViewPresenter(Services, ViewRunParameters);
    }
}
