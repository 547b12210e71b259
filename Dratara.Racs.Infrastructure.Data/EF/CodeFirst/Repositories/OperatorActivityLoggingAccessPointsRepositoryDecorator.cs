/*
 * Lets an IAccessPointsRepository be wrapped by an object of the same interface, with AccessPoint
 * as the entity type of the base decorator. Apart from its constructor, all of its behaviour comes
 * from that base.
 */
using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Core.OperatorActivityLogger;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Repositories;

namespace Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Repositories
{
    /// <summary>
    /// Records the writes of the access point objects in the operator activity log.
    /// </summary>
    public class OperatorActivityLoggingAccessPointsRepositoryDecorator : OperatorActivityLoggingRepositoryDecorator<AccessPoint>, IAccessPointsRepository
    {
        /// <summary>
        /// The fourth argument, the context factory, is forwarded as well; the decorators whose
        /// constructors take no factory pass only three arguments to the base.
        /// </summary>
        public OperatorActivityLoggingAccessPointsRepositoryDecorator(IAccessPointsRepository repository, IOperatorActivityLogger logger, IRacsDataContextFactory contextFactory)
            : base(repository, logger, (short)RacsSystemObjectCodes.AccessPoint, contextFactory)
        {
        }
    }
}
