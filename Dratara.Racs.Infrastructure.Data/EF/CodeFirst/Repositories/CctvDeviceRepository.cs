/*
 * Stores CCTV devices, an entity from the CCTV persistence namespace, through EntityRepository and
 * the same kind of context factory as the other repositories here.
 */
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Infrastructure.Cctv.Persistance.Repositories;
using Dratara.Infrastructure.Data.EF.CodeFirst;

namespace Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Repositories
{
    public class CctvDeviceRepository : EntityRepository<CctvDevice>, ICctvDeviceRepository
    {
        public CctvDeviceRepository(IRacsDataContextFactory contextFactory)
            : base(contextFactory)
        {
        }
    }
}
