using Dratara.Infrastructure.Data.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Repositories
{
    /// <summary>
    /// The stored custom field definitions.
    /// </summary>
    public interface ICustomFieldsRepository : IRepository<CustomFieldDefinition>
    {
    }
}
