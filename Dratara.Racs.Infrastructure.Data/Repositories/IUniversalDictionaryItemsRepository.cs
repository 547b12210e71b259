using Dratara.Infrastructure.Data.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Repositories
{
    /// <summary>
    /// The stored universal dictionary item objects.
    /// </summary>
    public interface IUniversalDictionaryItemsRepository : IRepository<UniversalDictionaryItem>
    {
    }
}
