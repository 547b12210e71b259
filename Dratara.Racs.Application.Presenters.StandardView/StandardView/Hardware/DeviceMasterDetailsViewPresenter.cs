/*
 * Builds the devices master-details document from three presenters: a DeviceListViewPresenter as
 * the master, a DeviceDetailsViewPresenter for the focused row, and one tab holding a
 * DeviceObjectListViewPresenter. The list and details get this presenter's run parameters, which
 * the list uses to pick a controller's devices.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The devices document: their list, the details of the focused one and its objects.</summary>
    [ViewPresenter]
    public class DeviceMasterDetailsViewPresenter : EntityMasterDetailsViewPresenter<IDeviceMasterDetailsView>, IDeviceMasterDetailsViewPresenter,
        IDeviceMasterDetailsViewEvents
    {
        public DeviceMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Device;

        protected override IListViewPresenter CreateListViewPresenter()
        {
            return new DeviceListViewPresenter(Services, ViewRunParameters);
        }

        protected override IDetailsViewPresenter CreateDetailsViewPresenter()
        {
            return new DeviceDetailsViewPresenter(Services, ViewRunParameters);
        }

        protected override IEnumerable<IBaseViewPresenter> CreateTabPresenters()
        {
            // The tab gets null run parameters, so it has only the master-details device ID to go
            // by.
            yield return new DeviceObjectListViewPresenter(Services, null);
        }
    }
}
