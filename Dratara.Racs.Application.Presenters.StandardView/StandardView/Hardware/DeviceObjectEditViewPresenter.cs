/*
 * Edits the display name of one device object and saves it through the device service. GetEntity
 * loads the object by ID and FillControls shows it. ReadControls copies only DisplayName back, so
 * the object's other fields go back to the service as they were loaded. UpdateEntity sends the
 * original and modified copies with the clientWins flag; for a conflict a
 * DeviceObjectOptimisticConcurrencyViewPresenter is created, and after an overwrite the dialog
 * closes.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Configurations.SystemObjects;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The edit dialog of an object of a device (an input, output, reader... of a module): the name it is shown by.</summary>
    [ViewPresenter]
    public class DeviceObjectEditViewPresenter : EntityEditViewPresenter<IDeviceObjectEditView, DeviceObject>, IDeviceObjectEditViewPresenter,
        IDeviceObjectEditViewEvents
    {
        public DeviceObjectEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => SystemEnumerator.Id.OId.DeviceObject;

        protected override DeviceObject GetEntity(int id)
        {
            return GetProxyService<IDeviceService>().GetDeviceObjectById(id);
        }

        protected override void FillControls(DeviceObject deviceObject)
        {
            DialogView.FillControls(deviceObject);
        }

        protected override void ReadControls(DeviceObject deviceObject)
        {
            // The ObjectName, which the output commands address the line by, stays unchanged.
            deviceObject.DisplayName = DialogView.DeviceObjectName;
        }

        protected override void UpdateEntity(DeviceObject original, DeviceObject modified, bool clientWins)
        {
            GetProxyService<IDeviceService>().UpdateDeviceObject(original, modified, clientWins);
        }

        protected override bool CloseAfterOverwrite
        {
            get { return true; }
        }

        protected override IDialogPresenter CreateOptimisticConcurrencyViewPresenter()
        {
            // The concurrency dialog gets the same run parameters as this dialog.
            return new DeviceObjectOptimisticConcurrencyViewPresenter(Services, ViewRunParameters);
        }

        public void OnTestCommand()
        {
        }
    }
}
