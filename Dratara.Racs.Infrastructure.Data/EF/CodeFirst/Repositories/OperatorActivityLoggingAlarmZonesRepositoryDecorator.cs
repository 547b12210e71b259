using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Core.OperatorActivityLogger;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Repositories;

namespace Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Repositories
{
    /// <summary>
    /// Records the writes of the alarm zone objects in the operator activity log.
    /// </summary>
    public class OperatorActivityLoggingAlarmZonesRepositoryDecorator : OperatorActivityLoggingRepositoryDecorator<AlarmZone>, IAlarmZonesRepository
    {
        public OperatorActivityLoggingAlarmZonesRepositoryDecorator(IAlarmZonesRepository repository, IOperatorActivityLogger logger, IRacsDataContextFactory contextFactory)
            : base(repository, logger, (short)RacsSystemObjectCodes.AlarmZone, contextFactory)
        {
        }
    }
}
