/*
 * Keeps fingerprint devices through EntityRepository, with the entity and interface taken from the
 * imported namespaces; the constructor only forwards the context factory.
 */
using Dratara.Domain.Security.Enumerations;
using Dratara.Infrastructure.Fingerprint;
using Dratara.Infrastructure.Data.EF.CodeFirst;

namespace Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Repositories
{
    public class FingerprintDeviceRepository : EntityRepository<FingerprintDevice>, IFingerprintDeviceRepository
    {
        public FingerprintDeviceRepository(IRacsDataContextFactory contextFactory)
            : base(contextFactory)
        {
        }
    }
}
