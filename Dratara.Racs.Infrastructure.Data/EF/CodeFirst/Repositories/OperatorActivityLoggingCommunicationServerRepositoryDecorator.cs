/*
 * Decorates an ICommunicationServerRepository for CommunicationServer entities. Because the class
 * declares only a constructor, it inherits all of its behaviour from the generic base.
 */
using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Core.OperatorActivityLogger;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Communication.Repositories;

namespace Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Repositories
{
    /// <summary>
    /// Records the writes of the communication server objects in the operator activity log.
    /// </summary>
    public class OperatorActivityLoggingCommunicationServerRepositoryDecorator : OperatorActivityLoggingRepositoryDecorator<CommunicationServer>, ICommunicationServerRepository
    {
        /// <summary>
        /// Forwards the inner repository, the logger, the context factory and the
        /// CommunicationServer code as a short; the process decorator passes that same code.
        /// </summary>
        public OperatorActivityLoggingCommunicationServerRepositoryDecorator(ICommunicationServerRepository repository, IOperatorActivityLogger logger, IRacsDataContextFactory contextFactory)
            : base(repository, logger, (short)RacsSystemObjectCodes.CommunicationServer, contextFactory)
        {
        }
    }
}
