/*
 * Shows the focused credential authentication factor read-only. The base calls GetEntity with the
 * focused row's id, and the loaded factor then goes to FillControls, which fills the type list
 * before the factor so that its type can be shown among them.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>The focused credential authentication factor.</summary>
    [ViewPresenter]
    public class CredentialAuthenticationFactorDetailsViewPresenter
        : EntityDetailsViewPresenter<ICredentialAuthenticationFactorDetailsView, CredentialAuthenticationFactor>, ICredentialAuthenticationFactorDetailsViewEvents
    {
        public CredentialAuthenticationFactorDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.CredentialAuthenticationFactor;

        /// <summary>
        /// Loads the factor through the access credential proxy service each time the details are
        /// refreshed.
        /// </summary>
        protected override CredentialAuthenticationFactor GetEntity(int id) => Services.Data<IAccessCredentialProxyService>().GetCredentialAuthenticationFactorById(id);

        protected override void FillControls(CredentialAuthenticationFactor entity)
        {
            DetailsView.FillFactorTypes(CredentialAuthenticationFactorTypes.All(Services));
            // An empty list is passed, so the view's second list gets no items.
            DetailsView.FillControls(entity, new List<ListItem>());
        }
    }
}
