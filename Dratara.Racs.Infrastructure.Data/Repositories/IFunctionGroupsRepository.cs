using Dratara.Infrastructure.Data.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Repositories
{
    /// <summary>
    /// The stored function group objects.
    /// </summary>
    public interface IFunctionGroupsRepository : IRepository<FunctionGroup>
    {
    }
}
