/*
 * Fills the conflict dialog for an access door input with three versions of the row: as read, as
 * edited and as stored. When the operator chooses to overwrite, it writes the edited version over
 * the stored one.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The concurrency dialog of an input an access door uses: as read, as edited and as another operator stored it.</summary>
    [ViewPresenter]
    public class AccessDoorInputOptimisticConcurrencyViewPresenter
        : EntityOptimisticConcurrencyViewPresenter<IAccessDoorInputOptimisticConcurrencyView, AccessDoorInput>, IAccessDoorInputOptimisticConcurrencyViewEvents
    {
        public AccessDoorInputOptimisticConcurrencyViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessDoor;

        protected override void FillControls(AccessDoorInput original, AccessDoorInput current, AccessDoorInput stored)
        {
            // Every input and every function are loaded, not just this door's, so whatever input
            // or function any of the three versions refers to can be found in the look-ups.
            DialogView.FillInputs(Services.Data<IAccessControllerProxyService>().GetAllInputs());
            DialogView.FillFunctions(Services.Data<IFunctionService>().GetAll());
            DialogView.FillControls(original, current, stored);
        }

        /// <summary>
        /// Passing true as the last argument makes the update take the client's values over the
        /// stored row.
        /// </summary>
        protected override void Overwrite(AccessDoorInput stored, AccessDoorInput current) =>
            Services.Data<IAccessDoorProxyService>().UpdateAccessDoorInput(stored, current, true);
    }
}
