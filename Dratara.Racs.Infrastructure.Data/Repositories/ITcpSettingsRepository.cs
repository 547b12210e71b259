using Dratara.Infrastructure.Data.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Repositories
{
    /// <summary>
    /// The stored tcp settings objects.
    /// </summary>
    public interface ITcpSettingsRepository : IRepository<TcpSettings>
    {
    }
}
