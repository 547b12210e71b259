/*
 * Fills the conflict dialog for an access door output with the row as read, as edited and as
 * stored. On overwrite, it saves the edited row over the stored one.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The concurrency dialog of an output an access door uses: as read, as edited and as another operator stored it.</summary>
    [ViewPresenter]
    public class AccessDoorOutputOptimisticConcurrencyViewPresenter
        : EntityOptimisticConcurrencyViewPresenter<IAccessDoorOutputOptimisticConcurrencyView, AccessDoorOutput>, IAccessDoorOutputOptimisticConcurrencyViewEvents
    {
        public AccessDoorOutputOptimisticConcurrencyViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessDoor;

        protected override void FillControls(AccessDoorOutput original, AccessDoorOutput current, AccessDoorOutput stored)
        {
            // All outputs and all functions are loaded, so any output or function held by any of
            // the three versions can be found in the look-ups.
            DialogView.FillOutputs(Services.Data<IAccessControllerProxyService>().GetAllOutputs());
            DialogView.FillFunctions(Services.Data<IFunctionService>().GetAll());
            DialogView.FillControls(original, current, stored);
        }

        /// <summary>
        /// Passing true as clientWins lets the edited values replace the stored row.
        /// </summary>
        protected override void Overwrite(AccessDoorOutput stored, AccessDoorOutput current) =>
            Services.Data<IAccessDoorProxyService>().UpdateAccessDoorOutput(stored, current, true);
    }
}
