/*
 * Backs the conflict dialog of a user group save. It passes the original, current and stored
 * versions to the dialog and, on overwrite, saves the current version over the stored one. The
 * edit presenter creates it through CreateOptimisticConcurrencyViewPresenter.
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
    /// <summary>
    /// The concurrency dialog of a user group.
    /// </summary>
    [ViewPresenter]
    public class AccessUserGroupOptimisticConcurrencyViewPresenter
        : EntityOptimisticConcurrencyViewPresenter<IAccessUserGroupOptimisticConcurrencyView, AccessUserGroup>, IAccessUserGroupOptimisticConcurrencyViewEvents
    {
        public AccessUserGroupOptimisticConcurrencyViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessUserGroup;

        protected override void FillControls(AccessUserGroup original, AccessUserGroup current, AccessUserGroup stored)
        {
            DialogView.FillControls(original, current, stored);
        }

        protected override void Overwrite(AccessUserGroup stored, AccessUserGroup current)
        {
            // The stored copy takes the original's place in Update, so the save is checked against
            // what the server holds now, and true is the clientWins argument.
            Services.GetService<IServerProxy>().GetService<IAccessUserGroupProxyService>().Update(stored, current, true);
        }

    }
}
