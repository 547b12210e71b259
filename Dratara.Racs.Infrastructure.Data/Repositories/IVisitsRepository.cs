using Dratara.Infrastructure.Data.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Repositories
{
    /// <summary>
    /// The stored visit objects.
    /// </summary>
    public interface IVisitsRepository : IRepository<Visit>
    {
    }
}
