using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Core.OperatorActivityLogger;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Repositories;

namespace Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Repositories
{
    /// <summary>
    /// Records the writes of the kone call type objects in the operator activity log.
    /// </summary>
    public class OperatorActivityLoggingKoneCallTypesRepositoryDecorator : OperatorActivityLoggingRepositoryDecorator<KoneCallType>, IKoneCallTypesRepository
    {
        public OperatorActivityLoggingKoneCallTypesRepositoryDecorator(IKoneCallTypesRepository repository, IOperatorActivityLogger logger, IRacsDataContextFactory contextFactory)
            : base(repository, logger, (short)RacsSystemObjectCodes.KoneCallType, contextFactory)
        {
        }
    }
}
