/*
 * Wraps an ICommunicationProcessRepository for CommunicationServerProcess entities, using types
 * from the communication domain. It takes no context factory, so the base is called with three
 * arguments.
 */
using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Core.OperatorActivityLogger;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Communication.Repositories;

namespace Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Repositories
{
    /// <summary>
    /// Records the writes of the communication servers' processes in the operator activity log.
    /// </summary>
    public class OperatorActivityLoggingCommunicationProcessRepositoryDecorator : OperatorActivityLoggingRepositoryDecorator<CommunicationServerProcess>, ICommunicationProcessRepository
    {
        /// <summary>
        /// The object code given to the base is RacsSystemObjectCodes.CommunicationServer, the same
        /// code the communication server decorator passes, cast to short.
        /// </summary>
        public OperatorActivityLoggingCommunicationProcessRepositoryDecorator(ICommunicationProcessRepository repository, IOperatorActivityLogger logger)
            : base(repository, logger, (short)RacsSystemObjectCodes.CommunicationServer)
        {
        }
    }
}
