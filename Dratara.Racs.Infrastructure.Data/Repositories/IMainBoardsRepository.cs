using Dratara.Infrastructure.Data.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Repositories
{
    /// <summary>
    /// The stored main board objects.
    /// </summary>
    public interface IMainBoardsRepository : IRepository<MainBoard>
    {
    }
}
