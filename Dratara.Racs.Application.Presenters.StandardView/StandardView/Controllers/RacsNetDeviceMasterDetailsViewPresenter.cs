/*
 * Pairs the virtual-controller device list presenter with the RacsNet details presenter. Both are
 * built from the same services and run parameters.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The RacsNet devices of a virtual controller (or the one device its node opens) and the focused one's details.</summary>
    [ViewPresenter]
    public class RacsNetDeviceMasterDetailsViewPresenter : EntityMasterDetailsViewPresenter<IRacsNetDeviceMasterDetailsView>,
        IRacsNetDeviceMasterDetailsViewPresenter
    {
        public RacsNetDeviceMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Device;

        /// <summary>
        /// This is the same list presenter the RACS device view uses; only the details side
        /// differs.
        /// </summary>
        protected override IListViewPresenter CreateListViewPresenter() => new RacsNetDeviceListViewPresenter(Services, ViewRunParameters);

        /// <summary>
        /// The details pane uses the RacsNet subclass instead of the generic device details
        /// presenter.
        /// </summary>
        protected override IDetailsViewPresenter CreateDetailsViewPresenter() => new RacsNetDeviceDetailsViewPresenter(Services, ViewRunParameters);
    }
}
