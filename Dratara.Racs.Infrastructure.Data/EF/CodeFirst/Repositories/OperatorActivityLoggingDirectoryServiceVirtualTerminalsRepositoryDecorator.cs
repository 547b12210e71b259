/*
 * Decorates an IDirectoryServiceVirtualTerminalRepository for DirectoryServiceVirtualTerminal
 * entities. The object code it uses is not named after the entity type, so log entries from this
 * decorator carry the PortDirectoryService code.
 */
using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Core.OperatorActivityLogger;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Repositories;

namespace Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Repositories
{
    /// <summary>
    /// Records the writes of the directory service virtual terminal objects in the operator activity log.
    /// </summary>
    public class OperatorActivityLoggingDirectoryServiceVirtualTerminalsRepositoryDecorator : OperatorActivityLoggingRepositoryDecorator<DirectoryServiceVirtualTerminal>, IDirectoryServiceVirtualTerminalRepository
    {
        /// <summary>
        /// Hands RacsSystemObjectCodes.PortDirectoryService, narrowed to short, to the base
        /// together with the inner repository, the logger and the context factory.
        /// </summary>
        public OperatorActivityLoggingDirectoryServiceVirtualTerminalsRepositoryDecorator(IDirectoryServiceVirtualTerminalRepository repository, IOperatorActivityLogger logger, IRacsDataContextFactory contextFactory)
            : base(repository, logger, (short)RacsSystemObjectCodes.PortDirectoryService, contextFactory)
        {
        }
    }
}
