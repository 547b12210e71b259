/*
 * Shows a credential three ways: as first read, as edited, and as stored by another operator. It
 * can also write the edit over the stored version. FillControls fills the owner list before the
 * three versions; that list holds persons and assets with a global ID, taken from
 * AccessCredentialOwners. Overwrite passes stored and current to the credential service's Update
 * with its flag set to true.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>An access credential as read, as edited and as another operator stored it.</summary>
    [ViewPresenter]
    public class AccessCredentialOptimisticConcurrencyViewPresenter
        : EntityOptimisticConcurrencyViewPresenter<IAccessCredentialOptimisticConcurrencyView, AccessCredential>, IAccessCredentialOptimisticConcurrencyViewEvents
    {
        public AccessCredentialOptimisticConcurrencyViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => AccessCredential.SystemObjectCode;

        protected override void FillControls(AccessCredential original, AccessCredential current, AccessCredential stored)
        {
            DialogView.FillUsers(AccessCredentialOwners.All(Services));
            DialogView.FillControls(original, current, stored);
        }

        protected override void Overwrite(AccessCredential stored, AccessCredential current) =>
            Services.Data<IAccessCredentialProxyService>().Update(stored, current, true);
    }
}
