using Dratara.Infrastructure.Data.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Repositories
{
    /// <summary>
    /// The stored elevator lift objects.
    /// </summary>
    public interface IElevatorLiftRepository : IRepository<ElevatorLift>
    {
    }
}
