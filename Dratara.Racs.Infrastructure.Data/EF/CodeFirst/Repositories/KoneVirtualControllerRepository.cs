/*
 * Implements the virtual controller repository interface over the VirtualController entity type by
 * inheriting EntityRepository and forwarding the injected context factory.
 */
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Repositories;
using Dratara.Infrastructure.Data.EF.CodeFirst;

namespace Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Repositories
{
    public class KoneVirtualControllerRepository : EntityRepository<VirtualController>, IKoneVirtualControllerRepository
    {
        public KoneVirtualControllerRepository(IRacsDataContextFactory contextFactory)
            : base(contextFactory)
        {
        }
    }
}
