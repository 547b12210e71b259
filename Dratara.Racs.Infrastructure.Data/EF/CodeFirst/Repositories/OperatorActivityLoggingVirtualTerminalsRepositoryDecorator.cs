/*
 * Sends a virtual terminal repository's operations through the logging decorator base, which gets
 * the repository, the logger, the context factory and the VirtualTerminal object code.
 */
using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Core.OperatorActivityLogger;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Repositories;

namespace Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Repositories
{
    /// <summary>
    /// Records the writes of the virtual terminal objects in the operator activity log.
    /// </summary>
    public class OperatorActivityLoggingVirtualTerminalsRepositoryDecorator : OperatorActivityLoggingRepositoryDecorator<VirtualTerminal>, IVirtualTerminalRepository
    {
        /// <summary>
        /// The Zsrk terminal decorator passes this same code, but with a null logger.
        /// </summary>
        public OperatorActivityLoggingVirtualTerminalsRepositoryDecorator(IVirtualTerminalRepository repository, IOperatorActivityLogger logger, IRacsDataContextFactory contextFactory)
            : base(repository, logger, (short)RacsSystemObjectCodes.VirtualTerminal, contextFactory)
        {
        }
    }
}
