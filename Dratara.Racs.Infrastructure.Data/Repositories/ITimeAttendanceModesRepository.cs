using Dratara.Infrastructure.Data.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Repositories
{
    /// <summary>
    /// The stored time attendance mode objects.
    /// </summary>
    public interface ITimeAttendanceModesRepository : IRepository<TimeAttendanceMode>
    {
    }
}
