/*
 * Shows a conflict on a door's function-key link as three versions: the one first read, the one
 * edited, and the one stored by someone else. FillControls gives the view every function key and
 * every function, not only those of one door, and then the three versions. Overwrite saves the
 * edited version over the stored one.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The concurrency dialog of a function key an access door uses: as read, as edited and as another operator stored it.</summary>
    [ViewPresenter]
    public class AccessDoorFunctionKeyOptimisticConcurrencyViewPresenter
        : EntityOptimisticConcurrencyViewPresenter<IAccessDoorFunctionKeyOptimisticConcurrencyView, AccessDoorFunctionKey>, IAccessDoorFunctionKeyOptimisticConcurrencyViewEvents
    {
        public AccessDoorFunctionKeyOptimisticConcurrencyViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessDoor;

        protected override void FillControls(AccessDoorFunctionKey original, AccessDoorFunctionKey current, AccessDoorFunctionKey stored)
        {
            DialogView.FillFunctionKeys(Services.Data<IAccessControllerProxyService>().GetAllFunctionKeys());
            DialogView.FillFunctions(Services.Data<IFunctionService>().GetAll());
            // The lists are filled before the three versions are applied.
            DialogView.FillControls(original, current, stored);
        }

        /// <summary>
        /// The stored version goes where the edit dialog passes the original, and true goes where
        /// it passes clientWins.
        /// </summary>
        protected override void Overwrite(AccessDoorFunctionKey stored, AccessDoorFunctionKey current) =>
            Services.Data<IAccessDoorProxyService>().UpdateAccessDoorFunctionKey(stored, current, true);
    }
}
