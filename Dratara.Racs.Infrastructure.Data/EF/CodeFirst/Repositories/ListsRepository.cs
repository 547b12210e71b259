/*
 * Persists ListItem entities from the core domain through EntityRepository, forwarding the context
 * factory and adding nothing.
 */
using Dratara.Domain.Core.Entities;
using Dratara.Domain.Common.Repositories;
using Dratara.Infrastructure.Data.EF.CodeFirst;

namespace Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Repositories
{
    public class ListsRepository : EntityRepository<ListItem>, IListsRepository
    {
        public ListsRepository(IRacsDataContextFactory contextFactory)
            : base(contextFactory)
        {
        }
    }
}
