/*
 * Wraps an IHireVirtualTerminalRepository so that it can stand wherever that interface is
 * expected, leaving storage to the wrapped repository and activity logging to the generic base
 * decorator.
 */
using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Core.OperatorActivityLogger;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Repositories;

namespace Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Repositories
{
    /// <summary>
    /// Records the writes of the hire virtual terminal objects in the operator activity log.
    /// </summary>
    public class OperatorActivityLoggingHireVirtualTerminalsRepositoryDecorator : OperatorActivityLoggingRepositoryDecorator<HireVirtualTerminal>, IHireVirtualTerminalRepository
    {
        /// <summary>
        /// Hands the base the inner repository, the logger, the HireVirtualTerminal system object
        /// code and the data context factory.
        /// </summary>
        public OperatorActivityLoggingHireVirtualTerminalsRepositoryDecorator(IHireVirtualTerminalRepository repository, IOperatorActivityLogger logger, IRacsDataContextFactory contextFactory)
            : base(repository, logger, (short)RacsSystemObjectCodes.HireVirtualTerminal, contextFactory)
        {
        }
    }
}
