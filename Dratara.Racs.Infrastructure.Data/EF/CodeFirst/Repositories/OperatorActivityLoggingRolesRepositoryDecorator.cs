using Dratara.Domain.Core;
using Dratara.Domain.Security.Enumerations;
using Dratara.Infrastructure.Data.Core.OperatorActivityLogger;
using Dratara.Domain.Security.Entities;
using Dratara.Domain.Security.Repositories;

namespace Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Repositories
{
    /// <summary>
    /// Records the writes of the role objects in the operator activity log.
    /// </summary>
    public class OperatorActivityLoggingRolesRepositoryDecorator : OperatorActivityLoggingRepositoryDecorator<Role>, IRoleRepository
    {
        public OperatorActivityLoggingRolesRepositoryDecorator(IRoleRepository repository, IOperatorActivityLogger logger, IRacsDataContextFactory contextFactory)
            : base(repository, logger, (short)CommonSystemObjectCodes.Role, contextFactory)
        {
        }
    }
}
