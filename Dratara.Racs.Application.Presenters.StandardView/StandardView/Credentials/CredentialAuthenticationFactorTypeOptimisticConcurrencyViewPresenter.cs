/*
 * Backs the conflict dialog for a factor type that another operator saved while it was being
 * edited. FillControls shows three versions side by side: as read, as edited and as stored.
 * Overwrite writes the edited version over the stored one through the data service.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The concurrency dialog of a credential authentication factor type: as read, as edited and as another operator stored it.</summary>
    [ViewPresenter]
    public class CredentialAuthenticationFactorTypeOptimisticConcurrencyViewPresenter
        : EntityOptimisticConcurrencyViewPresenter<ICredentialAuthenticationFactorTypeOptimisticConcurrencyView, CredentialAuthenticationFactorType>, ICredentialAuthenticationFactorTypeOptimisticConcurrencyViewEvents
    {
        public CredentialAuthenticationFactorTypeOptimisticConcurrencyViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.CredentialAuthenticationFactorType;

        protected override void FillControls(CredentialAuthenticationFactorType original, CredentialAuthenticationFactorType current, CredentialAuthenticationFactorType stored) =>
            DialogView.FillControls(original, current, stored);

        /// <summary>
        /// Calls Update with stored in the place of the original and clientWins set to true, so the
        /// edited values replace what the other operator stored.
        /// </summary>
        protected override void Overwrite(CredentialAuthenticationFactorType stored, CredentialAuthenticationFactorType current) =>
            Services.Data<ICredentialAuthenticationFactorTypeProxyService>().Update(stored, current, true);
    }
}
