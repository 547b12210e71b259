/*
 * Wraps an IObjectMapRepository from the graphics map persistence layer so that it can stand in
 * for that interface, with logging done by the generic base decorator.
 */
using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Core.OperatorActivityLogger;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using Dratara.Infrastructure.GraphicsMap.Persistance.Repositories;

namespace Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Repositories
{
    /// <summary>
    /// Records the writes of the object map objects in the operator activity log.
    /// </summary>
    public class OperatorActivityLoggingObjectMapsRepositoryDecorator : OperatorActivityLoggingRepositoryDecorator<ObjectMap>, IObjectMapRepository
    {
        /// <summary>
        /// Passes the inner repository, the logger, the ObjectMap system object code and the data
        /// context factory to the base.
        /// </summary>
        public OperatorActivityLoggingObjectMapsRepositoryDecorator(IObjectMapRepository repository, IOperatorActivityLogger logger, IRacsDataContextFactory contextFactory)
            : base(repository, logger, (short)RacsSystemObjectCodes.ObjectMap, contextFactory)
        {
        }
    }
}
