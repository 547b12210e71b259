/*
 * Builds the CCTV device document from its parts: the device list, the device details and two
 * tabs, one for channels and one for organizations.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The CCTV devices (all, or the one device a device's node opens) with the focused device's settings,
    /// channels and organizations.
    /// </summary>
    [ViewPresenter]
    public class CctvDeviceMasterDetailsViewPresenter : EntityMasterDetailsViewPresenter<ICctvDeviceMasterDetailsView>,
        ICctvDeviceMasterDetailsViewPresenter, ICctvDeviceMasterDetailsViewEvents
    {
        public CctvDeviceMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.CctvDevice;

        /// <summary>
        /// The list and the details both get this presenter's run parameters.
        /// </summary>
        protected override IListViewPresenter CreateListViewPresenter() => new CctvDeviceListViewPresenter(Services, ViewRunParameters);

        protected override IDetailsViewPresenter CreateDetailsViewPresenter() => new CctvDeviceDetailsViewPresenter(Services, ViewRunParameters);

        protected override IEnumerable<IBaseViewPresenter> CreateTabPresenters()
        {
            // The tabs get no run parameters; the channel tab learns its device only through
            // ShowForMaster.
            yield return new CctvDeviceChannelListViewPresenter(Services, null);
            yield return new CctvDeviceOrganizationAssignedListViewPresenter(Services, null);
        }
    }
}
