using Dratara.Infrastructure.Data.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Repositories
{
    /// <summary>
    /// The stored device objects.
    /// </summary>
    public interface IDeviceRepository : IRepository<Device>
    {
    }
}
