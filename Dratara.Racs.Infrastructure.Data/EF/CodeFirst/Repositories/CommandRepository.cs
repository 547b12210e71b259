/*
 * Implements ICommandRepository for SystemCommand entities, not a type named Command, by
 * inheriting EntityRepository and forwarding the context factory.
 */
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Repositories;
using Dratara.Infrastructure.Data.EF.CodeFirst;

namespace Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Repositories
{
    public class CommandRepository : EntityRepository<SystemCommand>, ICommandRepository
    {
        public CommandRepository(IRacsDataContextFactory contextFactory)
            : base(contextFactory)
        {
        }
    }
}
