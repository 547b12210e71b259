using Dratara.Infrastructure.Data.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Repositories
{
    /// <summary>
    /// The stored elevator system factor type mapping objects.
    /// </summary>
    public interface IElevatorSystemFactorTypeMappingsRepository : IRepository<ElevatorSystemFactorTypeMapping>
    {
    }
}
