using Dratara.Infrastructure.Data.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Repositories
{
    /// <summary>
    /// The stored power supply objects.
    /// </summary>
    public interface IPowerSuppliesRepository : IRepository<PowerSupply>
    {
    }
}
