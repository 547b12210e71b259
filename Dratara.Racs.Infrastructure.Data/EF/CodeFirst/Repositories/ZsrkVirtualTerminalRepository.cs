/*
 * Persists ZsrkVirtualTerminal entities through the generic EntityRepository base and serves them
 * as IZsrkVirtualTerminalRepository, so every operation comes from the base.
 */
using Dratara.Infrastructure.Data.EF.CodeFirst;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Repositories;

namespace Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Repositories
{
    public class ZsrkVirtualTerminalRepository : EntityRepository<ZsrkVirtualTerminal>, IZsrkVirtualTerminalRepository
    {
        /// <summary>
        /// Passes the context factory straight to the base.
        /// </summary>
        public ZsrkVirtualTerminalRepository(IRacsDataContextFactory contextFactory)
            : base(contextFactory)
        {
        }
    }
}
