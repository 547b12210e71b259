using Dratara.Infrastructure.Data.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Repositories
{
    /// <summary>
    /// The stored composite command objects.
    /// </summary>
    public interface ICompositeCommandRepository : IRepository<CompositeCommand>
    {
    }
}
