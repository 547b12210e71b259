using Dratara.Infrastructure.Data.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Repositories
{
    /// <summary>
    /// The stored calendar objects.
    /// </summary>
    public interface ICalendarsRepository : IRepository<Calendar>
    {
    }
}
