using Dratara.Domain.Security.Entities;
using Dratara.Racs.Domain.MainModule.Repositories;
using Dratara.Infrastructure.Data.EF.CodeFirst;

namespace Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Repositories
{
    public class OrganizationsRepository : EntityRepository<Organization>, IRacsOrganizationsRepository
    {
        public OrganizationsRepository(IRacsDataContextFactory contextFactory)
            : base(contextFactory)
        {
        }
    }
}
