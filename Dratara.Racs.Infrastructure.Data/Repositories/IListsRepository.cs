using Dratara.Infrastructure.Data.Core;
using Dratara.Domain.Core.Entities;

namespace Dratara.Domain.Common.Repositories
{
    /// <summary>
    /// The stored items of the value lists.
    /// </summary>
    public interface IListsRepository : IRepository<ListItem>
    {
    }
}
