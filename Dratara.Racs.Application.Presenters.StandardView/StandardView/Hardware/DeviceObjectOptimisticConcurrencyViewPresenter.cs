/*
 * Resolves a save conflict on a device object. The view sets the original, the current edit and
 * the stored copy side by side, and overwriting saves the current edit over the stored one through
 * the device service. DeviceObjectEditViewPresenter creates it with its own run parameters.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Configurations.SystemObjects;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The concurrency dialog of the device object edit dialog.</summary>
    [ViewPresenter]
    public class DeviceObjectOptimisticConcurrencyViewPresenter
        : EntityOptimisticConcurrencyViewPresenter<IDeviceObjectOptimisticConcurrencyView, DeviceObject>, IDeviceObjectOptimisticConcurrencyViewEvents
    {
        public DeviceObjectOptimisticConcurrencyViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => SystemEnumerator.Id.OId.DeviceObject;

        protected override void FillControls(DeviceObject original, DeviceObject current, DeviceObject stored)
        {
            DialogView.FillControls(original, current, stored);
        }

        protected override void Overwrite(DeviceObject stored, DeviceObject current)
        {
            // Unlike the edit dialog, which passes on its clientWins flag, this call always passes
            // true, with the stored copy as the original.
            Services.GetService<IServerProxy>().GetService<IDeviceService>().UpdateDeviceObject(stored, current, true);
        }
    }
}
