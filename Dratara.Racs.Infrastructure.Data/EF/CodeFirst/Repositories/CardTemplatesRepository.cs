/*
 * Persists card templates through EntityRepository; the class only fixes the entity type and
 * forwards the context factory to the base constructor.
 */
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Repositories;
using Dratara.Infrastructure.Data.EF.CodeFirst;

namespace Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Repositories
{
    public class CardTemplatesRepository : EntityRepository<CardTemplate>, ICardTemplatesRepository
    {
        public CardTemplatesRepository(IRacsDataContextFactory contextFactory)
            : base(contextFactory)
        {
        }
    }
}
