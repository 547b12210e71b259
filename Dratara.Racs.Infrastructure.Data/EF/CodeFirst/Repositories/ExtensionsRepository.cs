/*
 * Persists Extension entities of the extensibility domain through EntityRepository; only the
 * context factory is forwarded to the base.
 */
using Dratara.Domain.Extensibility;
using Dratara.Domain.Extensibility.Entities;
using Dratara.Infrastructure.Data.EF.CodeFirst;

namespace Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Repositories
{
    public class ExtensionsRepository : EntityRepository<Extension>, IExtensionRepository
    {
        public ExtensionsRepository(IRacsDataContextFactory contextFactory)
            : base(contextFactory)
        {
        }
    }
}
