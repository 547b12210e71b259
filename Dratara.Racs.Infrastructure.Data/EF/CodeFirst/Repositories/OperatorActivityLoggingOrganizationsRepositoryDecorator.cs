using Dratara.Domain.Core;
using Dratara.Domain.Security.Enumerations;
using Dratara.Infrastructure.Data.Core.OperatorActivityLogger;
using Dratara.Domain.Security.Entities;
using Dratara.Racs.Domain.MainModule.Repositories;

namespace Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Repositories
{
    /// <summary>
    /// Records the writes of the organization objects in the operator activity log.
    /// </summary>
    public class OperatorActivityLoggingOrganizationsRepositoryDecorator : OperatorActivityLoggingRepositoryDecorator<Organization>, IRacsOrganizationsRepository
    {
        public OperatorActivityLoggingOrganizationsRepositoryDecorator(IRacsOrganizationsRepository repository, IOperatorActivityLogger logger, IRacsDataContextFactory contextFactory)
            : base(repository, logger, (short)CommonSystemObjectCodes.Organization, contextFactory)
        {
        }
    }
}
