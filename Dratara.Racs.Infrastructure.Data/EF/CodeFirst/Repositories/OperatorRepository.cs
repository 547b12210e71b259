using Dratara.Domain.Security.Entities;
using Dratara.Racs.Domain.MainModule.Repositories;
using Dratara.Infrastructure.Data.EF.CodeFirst;

namespace Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Repositories
{
    public class OperatorRepository : EntityRepository<Operator>, IRacsOperatorRepository
    {
        public OperatorRepository(IRacsDataContextFactory contextFactory)
            : base(contextFactory)
        {
        }
    }
}
