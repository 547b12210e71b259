using Dratara.Infrastructure.Data.Core;

namespace Dratara.Infrastructure.Cctv.Persistance.Repositories
{
    /// <summary>
    /// The stored CCTV devices (cameras, recorders, video management systems).
    /// </summary>
    public interface ICctvDeviceRepository : IRepository<CctvDevice>
    {
    }
}
