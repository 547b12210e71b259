using Dratara.Infrastructure.Data.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Repositories
{
    /// <summary>
    /// The stored commands of the system.
    /// </summary>
    public interface ICommandRepository : IRepository<SystemCommand>
    {
    }
}
