/*
 * Serves authentication factor types and lists the factor classes a type may support. Its
 * two-argument Delete always passes true as the last flag of the base delete.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Services.Data;
using Dratara.Infrastructure.Data.Core.DataPermission;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Repositories;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// The types (formats) of authentication factors.
    /// </summary>
    public class CredentialAuthenticationFactorTypesService : DataService<CredentialAuthenticationFactorType>, ICredentialAuthenticationFactorTypeProxyService
    {
        public CredentialAuthenticationFactorTypesService(ICredentialAuthenticationFactorTypesRepository repository, IDataPermissionManager dataPermissionManager,
            IDataPermissionValidatorFactory dataPermissionValidatorFactory, IRacsDataContextFactory contextFactory)
            : base(repository, dataPermissionManager, dataPermissionValidatorFactory, contextFactory)
        {
        }

        public void Delete(CredentialAuthenticationFactorType entity, bool autoUnlinkRelatedObjects)
        {
            // Calls the three-argument Delete with its last flag set to true, the flag that the
            // overrides in the other services here name clientWins.
            Delete(entity, autoUnlinkRelatedObjects, true);
        }

        /// <summary>
        /// The classes of factors a format may support, by code.
        /// </summary>
        public IList<CredentialAuthenticationFactorClass> GetFactorClasses()
        {
            // Sorted by Code, so the classes appear in code order.
            return Store<CredentialAuthenticationFactorClass>().GetAll().OrderBy(c => c.Code).ToList();
        }
    }
}
