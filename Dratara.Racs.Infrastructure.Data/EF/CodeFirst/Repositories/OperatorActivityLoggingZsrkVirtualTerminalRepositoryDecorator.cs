using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Core.OperatorActivityLogger;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Repositories;

namespace Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Repositories
{
    /// <summary>
    /// The ZSRK terminals' repository as the program registers it: with no logger, so their
    /// writes go unrecorded.
    /// </summary>
    public class OperatorActivityLoggingZsrkVirtualTerminalRepositoryDecorator : OperatorActivityLoggingRepositoryDecorator<ZsrkVirtualTerminal>, IZsrkVirtualTerminalRepository
    {
        public OperatorActivityLoggingZsrkVirtualTerminalRepositoryDecorator(IZsrkVirtualTerminalRepository repository, IRacsDataContextFactory contextFactory)
            : base(repository, null, (short)RacsSystemObjectCodes.VirtualTerminal, contextFactory)
        {
        }
    }
}
