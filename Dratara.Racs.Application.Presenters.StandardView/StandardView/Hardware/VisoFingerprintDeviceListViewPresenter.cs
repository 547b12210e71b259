using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Data;
using Dratara.Domain.Security.Enumerations;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Views.StandardView.Common;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The list of fingerprint devices: those of the communication server the run parameters "SK_{id}" name (as the
    /// server's fingerprint devices node opens it), else the one device MasterDetailsViewParameters.Id, else all; one is
    /// added to that server, edited or deleted.
    /// </summary>
    [ViewPresenter]
    public class VisoFingerprintDeviceListViewPresenter : EntityListViewPresenter<IFingerprintDeviceListView, FingerprintDevice>
    {
        private const string CommunicationServerPrefix = "SK_";

        public VisoFingerprintDeviceListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)CommonSystemObjectCodes.FingerprintDevice;

        private IFingerprintDeviceProxyService Devices => GetProxyService<IFingerprintDeviceProxyService>();

        protected override IEnumerable<FingerprintDevice> GetEntities()
        {
            var id = MasterDetailsViewParameters?.Id ?? 0;
            if (id == 0)
            {
                return Devices.GetAll();
            }
            if (ViewRunParameters?.StartsWith(CommunicationServerPrefix) == true)
            {
                return Devices.GetByCommunicationServerId(id);
            }
            var device = Devices.GetById(id);
            return device == null ? new FingerprintDevice[0] : new[] { device };
        }

        protected override FingerprintDevice GetEntity(int id) => Devices.GetById(id);

        protected override void FillControls(FingerprintDevice[] devices) => ListView.FillControls(devices);

        protected override void DeleteEntity(FingerprintDevice device) => Devices.Delete(device, true, false);

        protected override IAddViewPresenter CreateAddViewPresenter() => PresenterManager.CreatePresenterInstance<IFingerprintDeviceAddViewPresenter>();

        /// <summary>A device is added to the server listed (the one device's own when one device is opened).</summary>
        protected override object CreateAddViewParameters()
        {
            var id = MasterDetailsViewParameters?.Id ?? 0;
            return new AddViewParameters { Id = id == 0 || ViewRunParameters?.StartsWith(CommunicationServerPrefix) == true ? id : Devices.GetById(id)?.CommunicationServerID ?? 0 };
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id) => PresenterManager.CreatePresenterInstance<IFingerprintDeviceEditViewPresenter>(id.ToString());
    }
}
