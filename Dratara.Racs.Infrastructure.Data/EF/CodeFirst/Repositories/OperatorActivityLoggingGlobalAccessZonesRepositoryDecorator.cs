using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Core.OperatorActivityLogger;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Repositories;

namespace Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Repositories
{
    /// <summary>
    /// Records the writes of the global access zone objects in the operator activity log.
    /// </summary>
    public class OperatorActivityLoggingGlobalAccessZonesRepositoryDecorator : OperatorActivityLoggingRepositoryDecorator<GlobalAccessZone>, IGlobalAccessZonesRepository
    {
        public OperatorActivityLoggingGlobalAccessZonesRepositoryDecorator(IGlobalAccessZonesRepository repository, IOperatorActivityLogger logger, IRacsDataContextFactory contextFactory)
            : base(repository, logger, (short)RacsSystemObjectCodes.GlobalAccessZone, contextFactory)
        {
        }
    }
}
