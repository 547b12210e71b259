using Dratara.Infrastructure.Data.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Repositories
{
    /// <summary>
    /// The stored kone group controller dop objects.
    /// </summary>
    public interface IKoneGroupControllerDopRepository : IRepository<KoneGroupControllerDop>
    {
    }
}
