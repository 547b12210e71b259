/*
 * Fills the conflict dialog for access rights with three versions: the one first read, the one the
 * operator edited, and the one now stored. Overwrite writes the current version over the stored
 * one with the session token. It passes clientWins as true, whereas the edit presenter passes on
 * the flag it is given.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>Access rights as read, as edited and as another operator stored them.</summary>
    [ViewPresenter]
    public class AccessRightsOptimisticConcurrencyViewPresenter
        : EntityOptimisticConcurrencyViewPresenter<IAccessRightsOptimisticConcurrencyView, AccessRights>, IAccessRightsOptimisticConcurrencyViewEvents
    {
        public AccessRightsOptimisticConcurrencyViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessRights;

        protected override void FillControls(AccessRights original, AccessRights current, AccessRights stored) =>
            DialogView.FillControls(original, current, stored);

        protected override void Overwrite(AccessRights stored, AccessRights current) =>
            Services.Data<IAccessRightsProxyService>().Update(stored, current, true, CurrentSessionToken);
    }
}
