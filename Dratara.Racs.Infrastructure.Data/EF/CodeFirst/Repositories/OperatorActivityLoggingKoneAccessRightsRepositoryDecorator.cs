using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Core.OperatorActivityLogger;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Repositories;

namespace Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Repositories
{
    /// <summary>
    /// Records the writes of the kone access rights objects in the operator activity log.
    /// </summary>
    public class OperatorActivityLoggingKoneAccessRightsRepositoryDecorator : OperatorActivityLoggingRepositoryDecorator<KoneAccessRights>, IKoneAccessRightsRepository
    {
        public OperatorActivityLoggingKoneAccessRightsRepositoryDecorator(IKoneAccessRightsRepository repository, IOperatorActivityLogger logger, IRacsDataContextFactory contextFactory)
            : base(repository, logger, (short)RacsSystemObjectCodes.KoneAccessRights, contextFactory)
        {
        }
    }
}
