/*
 * Fills the conflict dialog of the input edit dialog with the original, current and stored
 * versions of an input. It overwrites the stored version with the current one when asked.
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
    /// <summary>The concurrency dialog of the input edit dialog.</summary>
    [ViewPresenter]
    public class InputOptimisticConcurrencyViewPresenter : EntityOptimisticConcurrencyViewPresenter<IInputOptimisticConcurrencyView, Input>,
        IInputOptimisticConcurrencyViewEvents
    {
        public InputOptimisticConcurrencyViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Input;

        protected override void FillControls(Input original, Input current, Input stored)
        {
            // Device objects are listed for the original input's controller. The device object
            // kept in the list is the stored version's when one exists, and the original's
            // otherwise.
            DialogView.FillDeviceObjects(new ControllerObjectLists(Services.GetService<IServerProxy>())
                .GetAvailableDeviceObjects(original.AccessControllerID, DeviceObjectKind.In, (stored ?? original).DeviceObjectID));
            DialogView.FillControls(original, current, stored);
        }

        protected override void Overwrite(Input stored, Input current)
        {
            // clientWins is true and stored is passed as the original, so the current version is
            // written over the stored one.
            Services.GetService<IServerProxy>().GetService<IAccessControllerProxyService>().UpdateInput(stored, current, true);
        }
    }
}
