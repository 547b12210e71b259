using Dratara.Infrastructure.Data.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Repositories
{
    /// <summary>
    /// The stored system object objects.
    /// </summary>
    public interface ISystemObjectRepository : IRepository<SystemObject>
    {
    }
}
