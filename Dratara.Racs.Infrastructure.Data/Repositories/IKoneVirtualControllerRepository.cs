using Dratara.Infrastructure.Data.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Repositories
{
    /// <summary>
    /// The stored KONE virtual controllers.
    /// </summary>
    public interface IKoneVirtualControllerRepository : IRepository<VirtualController>
    {
    }
}
