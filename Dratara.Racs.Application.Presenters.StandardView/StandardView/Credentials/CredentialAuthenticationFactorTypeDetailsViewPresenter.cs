/*
 * Shows one credential authentication factor type in a details pane. GetEntity fetches the type by
 * id from the factor-type data service, and FillControls hands the whole fetched entity to the
 * details view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The focused credential authentication factor type.</summary>
    [ViewPresenter]
    public class CredentialAuthenticationFactorTypeDetailsViewPresenter
        : EntityDetailsViewPresenter<ICredentialAuthenticationFactorTypeDetailsView, CredentialAuthenticationFactorType>, ICredentialAuthenticationFactorTypeDetailsViewEvents
    {
        public CredentialAuthenticationFactorTypeDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// Every factor-type presenter in these files returns this same code, so the list, details,
        /// add, edit and conflict screens all count as one system object.
        /// </summary>
        public override short SystemObjectCode => (short)RacsSystemObjectCodes.CredentialAuthenticationFactorType;

        protected override CredentialAuthenticationFactorType GetEntity(int id) => Services.Data<ICredentialAuthenticationFactorTypeProxyService>().GetById(id);

        protected override void FillControls(CredentialAuthenticationFactorType entity) => DetailsView.FillControls(entity);
    }
}
