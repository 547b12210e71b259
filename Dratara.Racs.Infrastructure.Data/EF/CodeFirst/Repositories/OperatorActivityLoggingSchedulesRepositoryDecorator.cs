/*
 * Wraps an ISchedulesRepository so that it can be used wherever that interface is expected,
 * leaving storage to the wrapped repository and activity logging to the generic base decorator.
 */
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Core.OperatorActivityLogger;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Repositories;

namespace Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Repositories
{
    /// <summary>
    /// Records the writes of the schedule objects in the operator activity log.
    /// </summary>
    public class OperatorActivityLoggingSchedulesRepositoryDecorator : OperatorActivityLoggingRepositoryDecorator<Schedule>, ISchedulesRepository
    {
        /// <summary>
        /// Gives the base the inner repository, the logger, the Schedule system object code and the
        /// data context factory.
        /// </summary>
        public OperatorActivityLoggingSchedulesRepositoryDecorator(ISchedulesRepository repository, IOperatorActivityLogger logger, IRacsDataContextFactory contextFactory)
            : base(repository, logger, (short)RacsSystemObjectCodes.Schedule, contextFactory)
        {
        }
    }
}
