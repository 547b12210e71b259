using Dratara.Infrastructure.Data.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Repositories
{
    /// <summary>
    /// The stored kone person category objects.
    /// </summary>
    public interface IKonePersonCategoryRepository : IRepository<KonePersonCategory>
    {
    }
}
