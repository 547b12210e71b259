/*
 * Runs the conflict dialog for an output edit. FillControls fills the device-object choices and
 * shows the original, current and stored versions. Overwrite writes the operator's current version
 * over the stored one.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The concurrency dialog of the output edit dialog.</summary>
    [ViewPresenter]
    public class OutputOptimisticConcurrencyViewPresenter : EntityOptimisticConcurrencyViewPresenter<IOutputOptimisticConcurrencyView, Output>,
        IOutputOptimisticConcurrencyViewEvents
    {
        public OutputOptimisticConcurrencyViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Output;

        protected override void FillControls(Output original, Output current, Output stored)
        {
            // The device-object list is built for the original's controller. It is seeded with the
            // stored version's device object, or the original's when stored is null, so the value
            // shown for the stored side can appear in the list.
            DialogView.FillDeviceObjects(new ControllerObjectLists(Services.GetService<IServerProxy>())
                .GetAvailableDeviceObjects(original.AccessControllerID, DeviceObjectKind.Out, (stored ?? original).DeviceObjectID));
            DialogView.FillControls(original, current, stored);
        }

        protected override void Overwrite(Output stored, Output current)
        {
            // clientWins is true, so the current version is forced over the stored one. Stored is
            // passed in the original's place.
            Services.GetService<IServerProxy>().GetService<IAccessControllerProxyService>().UpdateOutput(stored, current, true);
        }
    }
}
