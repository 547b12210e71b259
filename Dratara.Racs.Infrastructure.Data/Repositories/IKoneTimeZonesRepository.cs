using Dratara.Infrastructure.Data.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Repositories
{
    /// <summary>
    /// The stored kone time zone objects.
    /// </summary>
    public interface IKoneTimeZonesRepository : IRepository<KoneTimeZone>
    {
    }
}
