using System.Collections.Generic;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Data;
using Dratara.Domain.Security.Entities;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// The operators of the access-control program (also served as <see cref="IOperatorProxyService"/>).
    /// </summary>
    public interface IRacsOperatorsService : IOperatorProxyService
    {
        /// <summary>
        /// The authorisation service, set once it exists (it is created after this service).
        /// </summary>
        IAuthorizationService AuthorizationService { get; set; }
    }
}
