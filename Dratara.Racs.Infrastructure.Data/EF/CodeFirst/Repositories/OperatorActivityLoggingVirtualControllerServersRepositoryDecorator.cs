/*
 * Puts a virtual controller servers repository behind the shared logging decorator base, which
 * here also receives the Racs data context factory, unlike the decorators built from only a
 * repository and a logger.
 */
using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Core.OperatorActivityLogger;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Common.Repositories;

namespace Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Repositories
{
    /// <summary>
    /// Records the writes of the virtual controller server objects in the operator activity log.
    /// </summary>
    public class OperatorActivityLoggingVirtualControllerServersRepositoryDecorator : OperatorActivityLoggingRepositoryDecorator<VirtualControllerServer>, IVirtualControllerServersRepository
    {
        /// <summary>
        /// The entity type comes from the common domain, while its object code comes from the Racs
        /// codes.
        /// </summary>
        public OperatorActivityLoggingVirtualControllerServersRepositoryDecorator(IVirtualControllerServersRepository repository, IOperatorActivityLogger logger, IRacsDataContextFactory contextFactory)
            : base(repository, logger, (short)RacsSystemObjectCodes.VirtualControllerServer, contextFactory)
        {
        }
    }
}
