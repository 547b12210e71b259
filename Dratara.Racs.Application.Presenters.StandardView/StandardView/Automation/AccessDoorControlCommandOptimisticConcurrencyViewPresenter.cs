/*
 * Runs the conflict dialog for an access door's control-command assignment and shows three
 * versions: the one the operator read, the one they edited and the one now stored. Overwrite
 * writes the edited version over the stored one.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The concurrency dialog of a control command an access door uses: as read, as edited and as another operator stored it.</summary>
    [ViewPresenter]
    public class AccessDoorControlCommandOptimisticConcurrencyViewPresenter
        : EntityOptimisticConcurrencyViewPresenter<IAccessDoorControlCommandOptimisticConcurrencyView, AccessDoorControlCommand>, IAccessDoorControlCommandOptimisticConcurrencyViewEvents
    {
        public AccessDoorControlCommandOptimisticConcurrencyViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.ControlCommand;

        protected override void FillControls(AccessDoorControlCommand original, AccessDoorControlCommand current, AccessDoorControlCommand stored)
        {
            // Lists all control commands and all functions, not just those available to one door,
            // so every value in the three versions has an entry.
            DialogView.FillControlCommands(Services.Data<IAccessControllerProxyService>().GetAllControlCommands());
            DialogView.FillFunctions(Services.Data<IFunctionService>().GetAll());
            DialogView.FillControls(original, current, stored);
        }

        /// <summary>
        /// Passes true for clientWins, whereas the edit dialog passes on whatever flag the base
        /// gives it.
        /// </summary>
        protected override void Overwrite(AccessDoorControlCommand stored, AccessDoorControlCommand current) =>
            Services.Data<IAccessDoorProxyService>().UpdateAccessDoorControlCommand(stored, current, true);
    }
}
