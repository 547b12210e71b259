/*
 * Shows the three versions of a factor in an edit conflict: as first read, as edited and as stored
 * by another operator. FillControls gives the view the type list before the three entities.
 * Overwrite writes the edited version over the stored one.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>An authentication factor as read, as edited and as another operator stored it.</summary>
    [ViewPresenter]
    public class CredentialAuthenticationFactorOptimisticConcurrencyViewPresenter
        : EntityOptimisticConcurrencyViewPresenter<ICredentialAuthenticationFactorOptimisticConcurrencyView, CredentialAuthenticationFactor>,
        ICredentialAuthenticationFactorOptimisticConcurrencyViewEvents
    {
        public CredentialAuthenticationFactorOptimisticConcurrencyViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.CredentialAuthenticationFactor;

        protected override void FillControls(CredentialAuthenticationFactor original, CredentialAuthenticationFactor current, CredentialAuthenticationFactor stored)
        {
            DialogView.FillFactorTypes(CredentialAuthenticationFactorTypes.All(Services));
            // An empty list is passed, so this control gets no items.
            DialogView.FillFactorDisable(new List<ListItem>());
            DialogView.FillControls(original, current, stored);
        }

        /// <summary>
        /// Passes the stored version as the original and the edited one as the modified copy, with
        /// true for clientWins, so the operator's edit replaces the stored values.
        /// </summary>
        protected override void Overwrite(CredentialAuthenticationFactor stored, CredentialAuthenticationFactor current) =>
            Services.Data<IAccessCredentialProxyService>().UpdateAuthenticationFactor(stored, current, true);
    }
}
