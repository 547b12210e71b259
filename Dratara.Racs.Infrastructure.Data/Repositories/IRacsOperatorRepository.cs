using Dratara.Infrastructure.Data.Core;
using Dratara.Domain.Security.Entities;

namespace Dratara.Racs.Domain.MainModule.Repositories
{
    /// <summary>
    /// The stored operator objects.
    /// </summary>
    public interface IRacsOperatorRepository : IRepository<Operator>
    {
    }
}
