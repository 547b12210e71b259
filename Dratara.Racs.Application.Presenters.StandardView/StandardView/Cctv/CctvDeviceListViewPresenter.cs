/*
 * Lists CCTV devices for the entity list base: all of them when MasterId is 0, otherwise only that
 * one device. It also supplies the service calls for loading and deleting, and creates the add and
 * edit presenters. Two more commands open modal dialogs for the focused device, one for
 * configuration synchronization and one for channel initialization.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The CCTV devices (all, or the one device a device's node opens); a device's channels are synchronized
    /// with the device and the device initialized from here.
    /// </summary>
    [ViewPresenter]
    public class CctvDeviceListViewPresenter : EntityListViewPresenter<ICctvDeviceListView, CctvDevice>, ICctvDeviceListViewEvents
    {
        public CctvDeviceListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.CctvDevice;

        private ICctvDeviceProxyService Devices => Services.Data<ICctvDeviceProxyService>();

        protected override IEnumerable<CctvDevice> GetEntities()
        {
            if (MasterId == 0)
            {
                return Devices.GetAll();
            }
            // A device that is no longer stored gives an empty list rather than an error.
            var device = Devices.GetById(MasterId);
            return device == null ? new List<CctvDevice>() : new List<CctvDevice> { device };
        }

        protected override CctvDevice GetEntity(int id) => Devices.GetById(id);

        protected override void FillControls(CctvDevice[] rows) => ListView.FillControls(rows);

        protected override void DeleteEntity(CctvDevice row) => Devices.Delete(row, true);

        protected override IAddViewPresenter CreateAddViewPresenter() => PresenterManager.CreatePresenterInstance<ICctvDeviceAddViewPresenter>();

        /// <summary>
        /// The edit presenter gets the device id as its run parameters text.
        /// </summary>
        protected override IEditViewPresenter CreateEditViewPresenter(int id) => PresenterManager.CreatePresenterInstance<ICctvDeviceEditViewPresenter>(id.ToString());

        public void OnSynchronizeCommand()
        {
            // Both commands do nothing when no row is focused.
            if (SelectedRowId == null)
            {
                return;
            }
            var presenter = PresenterManager.CreatePresenterInstance<ISynchronizationMasterDetailsViewPresenter>();
            // The synchronization view looks the device up by this presenter's SystemObjectCode
            // and the row id; the row id must be a boxed int for the cast.
            presenter.ShowModal(new SynchronizationMasterDetailsViewParameters
            {
                ParametersType = ConfigSynchronizationViewParameterType.ByObjectCodeIdAndNodeId,
                ObjectType = SystemObjectCode,
                Id = (int)SelectedRowId
            }, View);
        }

        public void OnInitializeCommand()
        {
            if (SelectedRowId == null)
            {
                return;
            }
            var presenter = PresenterManager.CreatePresenterInstance<ICctvDeviceInitializationViewPresenter>();
            // The initialization dialog gets the device id and is shown modally over this view.
            presenter.ShowModal(new CctvDeviceInitializationViewParameters((int)SelectedRowId), View);
        }
    }
}
