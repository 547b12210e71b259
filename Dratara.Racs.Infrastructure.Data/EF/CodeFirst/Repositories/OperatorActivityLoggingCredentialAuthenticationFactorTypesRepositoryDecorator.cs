/*
 * Applies the generic logging decorator to CredentialAuthenticationFactorType entities behind
 * ICredentialAuthenticationFactorTypesRepository. No context factory is taken, so the base is
 * given only the repository, the logger and the object code.
 */
using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Core.OperatorActivityLogger;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Repositories;

namespace Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Repositories
{
    /// <summary>
    /// Records the writes of the credential authentication factor type objects in the operator activity log.
    /// </summary>
    public class OperatorActivityLoggingCredentialAuthenticationFactorTypesRepositoryDecorator : OperatorActivityLoggingRepositoryDecorator<CredentialAuthenticationFactorType>, ICredentialAuthenticationFactorTypesRepository
    {
        /// <summary>
        /// Passes RacsSystemObjectCodes.CredentialAuthenticationFactorType as a short. The elevator
        /// system factor type mapping decorator passes the same code for a different entity type.
        /// </summary>
        public OperatorActivityLoggingCredentialAuthenticationFactorTypesRepositoryDecorator(ICredentialAuthenticationFactorTypesRepository repository, IOperatorActivityLogger logger)
            : base(repository, logger, (short)RacsSystemObjectCodes.CredentialAuthenticationFactorType)
        {
        }
    }
}
