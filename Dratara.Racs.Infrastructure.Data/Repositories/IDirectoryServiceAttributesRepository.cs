using Dratara.Infrastructure.Data.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Repositories
{
    /// <summary>
    /// The stored directory service attribute objects.
    /// </summary>
    public interface IDirectoryServiceAttributesRepository : IRepository<DirectoryServiceAttribute>
    {
    }
}
