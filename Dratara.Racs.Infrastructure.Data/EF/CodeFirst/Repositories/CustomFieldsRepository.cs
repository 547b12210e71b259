/*
 * Implements ICustomFieldsRepository over CustomFieldDefinition entities, not a type named
 * CustomField, by inheriting EntityRepository and forwarding the context factory.
 */
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Repositories;
using Dratara.Infrastructure.Data.EF.CodeFirst;

namespace Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Repositories
{
    public class CustomFieldsRepository : EntityRepository<CustomFieldDefinition>, ICustomFieldsRepository
    {
        public CustomFieldsRepository(IRacsDataContextFactory contextFactory)
            : base(contextFactory)
        {
        }
    }
}
