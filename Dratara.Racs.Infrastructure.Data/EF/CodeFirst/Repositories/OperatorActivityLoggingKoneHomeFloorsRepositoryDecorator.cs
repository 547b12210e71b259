using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Core.OperatorActivityLogger;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Repositories;

namespace Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Repositories
{
    /// <summary>
    /// Records the writes of the kone home floor objects in the operator activity log.
    /// </summary>
    public class OperatorActivityLoggingKoneHomeFloorsRepositoryDecorator : OperatorActivityLoggingRepositoryDecorator<KoneHomeFloor>, IKoneHomeFloorsRepository
    {
        public OperatorActivityLoggingKoneHomeFloorsRepositoryDecorator(IKoneHomeFloorsRepository repository, IOperatorActivityLogger logger, IRacsDataContextFactory contextFactory)
            : base(repository, logger, (short)RacsSystemObjectCodes.KoneHomeFloor, contextFactory)
        {
        }
    }
}
