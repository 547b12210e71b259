using Dratara.Infrastructure.Data.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Repositories
{
    /// <summary>
    /// The stored function objects.
    /// </summary>
    public interface IFunctionRepository : IRepository<Function>
    {
    }
}
