/*
 * Returns every factor type the data service lists, templates included. The list presenter, by
 * contrast, filters out the templates.
 */
using System.Collections.Generic;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The factor types the factor screens offer.</summary>
    public static class CredentialAuthenticationFactorTypes
    {
        public static IList<CredentialAuthenticationFactorType> All(IServiceProvider services) =>
            services.Data<ICredentialAuthenticationFactorTypeProxyService>().GetAllListItems();
    }
}
