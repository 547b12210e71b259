using Dratara.Infrastructure.Data.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Repositories
{
    /// <summary>
    /// The stored ta entry format objects.
    /// </summary>
    public interface ITaEntryFormatsRepository : IRepository<TaEntryFormat>
    {
    }
}
